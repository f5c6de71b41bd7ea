/*
 * Each falling pickup is exercised in a running level through the shared test host. Catch drops a
 * named prefab above the paddle, checks how far it has fallen, then forces a contact with the
 * player and expects the clone to be gone. Most tests then read static counters on BONUS_MANAGER,
 * PlayerS and GameManager_BB, or measure the ball's Rigidbody speed after a set number of steps.
 * Tests that need an upgraded bonus first boot to the menu, take free coins and buy the upgrade,
 * so PlayLevel comes after those clicks. Step counts assume sixty steps a second, as the fall
 * bound in Catch does.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Power-ups and the bonus manager.</summary>
public class PowerUpTests : GameTest
{
    /// <summary>A power-up dropped above the paddle falls and is caught by the paddle.</summary>
    static void Catch(string name)
    {
        Do("drop " + name + " 0 -5", "run 10");
        // 8 a second from its Start or its first Update on: nine or ten physics steps.
        Assert.InRange(Find(name + "(Clone)").transform.position.y, -5f - 8f * 10 / 60 - 0.01f, -5f - 8f * 9 / 60 + 0.01f);
        // The contact is forced, so the result does not depend on where the paddle is. One step
        // later the clone is expected to be gone.
        Do("contact " + name + "(Clone) player", "run 1");
        Assert.Null(GameObject.Find(name + "(Clone)"));
    }

    /// <summary>
    /// This is the scaled paddle body, found through the host; the width tests read its local x
    /// scale.
    /// </summary>
    static Transform Paddle => Host.Find("PLAYER_PS").transform;

    [Fact]
    public void ACoinAddsOneAndAMissedPowerUpFallsBelowItsFloorAndIsRemoved()
    {
        PlayLevel();
        Catch("Coin");
        Assert.Equal(1, GameManager_BB.Money);
        Assert.Equal((1, 1), (Count("MoneyText(Clone)"), Count("HitFx(Clone)")));
        // A coin dropped at y 0 falls 8 × 160 / 60 ≈ 21.3 units in 160 steps and is still present.
        // By 170 steps, about 22.7 units, it has been removed, which puts its floor between those
        // depths.
        Do("drop Coin 0 0", "run 160");
        Assert.NotNull(Find("Coin(Clone)"));
        Do("run 10");
        Assert.Null(GameObject.Find("Coin(Clone)"));
    }

    [Fact]
    public void ALifeIsAddedOnlyWhileLivesAreAtMostLiveXP()
    {
        PlayLevel();
        // With no lives upgrade bought, each Life pickup is expected to bring lives to 1. Losing
        // the ball through DeathZone takes lives back to 0, so the second pickup is accepted
        // again.
        Catch("Life");
        Assert.Equal(1, PlayerS.Lives);
        Do("trigger ball_p(Clone) DeathZone", "run 1");
        Assert.Equal(0, PlayerS.Lives);
        Catch("Life");
        Assert.Equal(1, PlayerS.Lives);
    }

    [Fact]
    public void TheShieldShowsAndItsLastHitSwitchesItOff()
    {
        BootToMenu();
        // One free-coin click pays for one shield level, which gives two hits.
        Do("click MenuBBK PlusMoney", "click MenuBBK BUY_SHIELD_STORE");
        PlayLevel();
        Catch("Shield");
        Do("run 20");
        Assert.True(Active("SHIELD"));
        Assert.Equal(2, Hide_SHIELD.hitPoints);
        // Each forced ball contact uses one hit, and the twenty steps give the shield time to hide
        // after the last one. Afterwards hitPoints reads 2 again.
        Do("contact SHIELD ball_p(Clone)", "run 20");
        Assert.True(Active("SHIELD"));
        Do("contact SHIELD ball_p(Clone)", "run 20");
        Assert.False(Active("SHIELD"));
        Assert.Equal((0, 2), (BONUS_MANAGER.SHIELD_BONUS_ACTIVE, Hide_SHIELD.hitPoints));
    }

    [Fact]
    public void TheWidePaddleGrowsToAQuarterAboveItsMaximum()
    {
        PlayLevel();
        // Here the pickup touches the SCALE_PADDLE_UP collider directly. The output captured
        // during the pickup is expected to print the bonus state as 0, while the flag reads 1
        // right after.
        string log = Output(() => Do("drop Wide 0 -5", "contact Wide(Clone) SCALE_PADDLE_UP", "run 1"));
        Assert.Contains("SCALE_BONUS: 0", log);
        Assert.Equal((1, 10f), (BONUS_MANAGER.SCALE_BONUS_ACTIVE, BONUS_MANAGER.TimerScalePlus));
        Do("run 60");
        // The default maximum width is 1.2, so a quarter above it is 1.2 × 1.25 = 1.5. The side
        // sphere moves by the same factor: -0.5 × 1.25 = -0.625.
        Assert.Equal(1.5f, Paddle.localScale.x, 3);
        Assert.Equal(-0.625f, Find("SphereLeft").transform.localPosition.x, 3);
        Assert.Equal((-7.5f, 7.5f), (PlayerS.OGRANICHENIE_MOVE_VLEVO, PlayerS.OGRANICHENIE_MOVE_VPRAVO));
    }

    [Fact]
    public void TheNarrowPaddleShrinksToTwoThirdsOfItsMaximum()
    {
        PlayLevel();
        Catch("Narrow");
        Do("run 60");
        // Two thirds of 1.2 is 0.8. The narrow paddle gets travel limits of ±8.9, wider than the
        // ±7.5 of the wide paddle.
        Assert.Equal(0.8f, Paddle.localScale.x, 3);
        Assert.Equal((-8.9f, 8.9f), (PlayerS.OGRANICHENIE_MOVE_VLEVO, PlayerS.OGRANICHENIE_MOVE_VPRAVO));
        // A touch at x 10 lies past the limit, so the player stops at 8.9.
        Do("touch 10 -10", "run 1");
        Assert.Equal(8.9f, Find("player").transform.position.x, 3);
    }

    [Fact]
    public void SuperSpeedLastsTenPlusItsLevelAndTheManagerEndsIt()
    {
        BootToMenu();
        Do("click MenuBBK PlusMoney", "click MenuBBK BUY_SUPERSPEED_STORE", "click MenuBBK BUY_SUPERSPEED_STORE");
        PlayLevel();
        Launch_Ball();
        Catch("SuperSpeed");
        // Two upgrade clicks give super speed level 2, so its timer is 10 + 2 = 12.
        Assert.Equal((1, 12f), (BONUS_MANAGER.Mode_Speed, BONUS_MANAGER.TimerSuperSBall));
        Do("run 1");
        // In super speed the ball moves at 22, and it returns to 16 once the mode has ended.
        Assert.Equal(22f, Ball.GetComponent<Rigidbody>().velocity.magnitude, 3);
        // The mode is still 1 after 541 steps past the pickup and back to 0 within twenty more.
        Do("run 540");
        Assert.Equal(1, BONUS_MANAGER.Mode_Speed);
        Do("run 20");
        Assert.Equal(0, BONUS_MANAGER.Mode_Speed);
        Do("run 1");
        Assert.Equal(16f, Ball.GetComponent<Rigidbody>().velocity.magnitude, 3);
    }

    [Fact]
    public void TheSlowBallIsModeTwoForTenSeconds()
    {
        PlayLevel();
        Launch_Ball();
        Catch("SlowBall");
        // Slow ball is mode 2 with a timer of 10 and a ball speed of 9; 481 steps later the mode
        // is back to 0.
        Assert.Equal((2, 10f), (BONUS_MANAGER.Mode_Speed, BONUS_MANAGER.TimerSlowSBall));
        Do("run 1");
        Assert.Equal(9f, Ball.GetComponent<Rigidbody>().velocity.magnitude, 3);
        Do("run 480");
        Assert.Equal(0, BONUS_MANAGER.Mode_Speed);
    }

    [Fact]
    public void TheSlowZoneOpensSlowsABallInsideAndClosesAfterItsTimer()
    {
        PlayLevel();
        Launch_Ball();
        Catch("SlowZone");
        // After a second the slow zone is shown, stretched to a y scale of 2.
        Do("run 60");
        Assert.True(Active("SLOW_TRIGGER"));
        Assert.Equal(2f, Find("SLOW_TRIGGER").transform.localScale.y);
        // A ball inside the zone is mode 3 at speed 5. Leaving the zone resets the mode at once,
        // with no step run in between.
        Do("trigger ball_p(Clone) SLOW_TRIGGER", "run 1");
        Assert.Equal(3, BONUS_MANAGER.Mode_Speed);
        Assert.Equal(5f, Ball.GetComponent<Rigidbody>().velocity.magnitude, 3);
        Do("exit ball_p(Clone) SLOW_TRIGGER");
        Assert.Equal(0, BONUS_MANAGER.Mode_Speed);
        // 1200 steps, twenty seconds, outlast the zone's timer, so its flag is 0 and the trigger
        // is hidden.
        Do("run 1200");
        Assert.Equal(0, BONUS_MANAGER.SLOW_MO_BALL_TRIGGER);
        Assert.False(Active("SLOW_TRIGGER"));
    }

    [Fact]
    public void TheMachineGunFiresItsClipEveryPointFourSecondsAndAnEmptyClipEndsIt()
    {
        BootToMenu();
        Do("click MenuBBK PlusMoney", "click MenuBBK BUY_BULLETS_STORE");
        PlayLevel();
        Catch("MachineGun");
        // One bullets level gives a clip of 10 + 1 = 11 shots.
        Assert.Equal((1, 10 + 1), (BONUS_MANAGER.Bonus_PulemetMode, PlayerS.Oboima_pulemet));
        // 0.4 seconds is 24 steps, and the first shot takes one from the clip.
        Do("run 24");
        Assert.Equal(1, Count("Bullet(Clone)"));
        Assert.Equal(10, PlayerS.Oboima_pulemet);
        Do("run 1");
        Assert.Equal(new Vector3(0, 35, 0), Find("Bullet(Clone)").GetComponent<Rigidbody>().velocity);
        Do("contact Bullet(Clone) Brick2", "run 1");
        // The pickup's effect, the bullet's spark and the brick's own hit effect.
        Assert.Equal((0, 3, 0), (Count("Bullet(Clone)"), Count("HitFx(Clone)"), Count("GlassFx(Clone)")));
        // A second shot 24 steps later hits the top wall, which leaves one GlassFx where the brick
        // left none.
        Do("run 24", "contact Bullet(Clone) WallTop", "run 1");
        Assert.Equal(1, Count("GlassFx(Clone)"));
        // Eleven shots at 24 steps each take 264 steps. The gun is still on 211 steps after the
        // pickup and off by 271, with the clip reading 10.
        Do("run 160");
        Assert.Equal(1, BONUS_MANAGER.Bonus_PulemetMode);
        Do("run 60");
        Assert.Equal((0, 10), (BONUS_MANAGER.Bonus_PulemetMode, PlayerS.Oboima_pulemet));
    }

    [Fact]
    public void TheExtraBallLeavesTheFirstBallUpwardsOncePerPickup()
    {
        PlayLevel();
        Launch_Ball();
        Do("run 10");
        Catch("ExtraBall");
        // The test takes the second tagged ball as the new one: it starts where the first ball is
        // and moves straight up at 16.
        GameObject[] balls = GameObject.FindGameObjectsWithTag("Ball");
        Assert.Equal(2, balls.Length);
        Assert.Equal(balls[0].transform.position, balls[1].transform.position);
        Assert.Equal(new Vector3(0, 16, 0), balls[1].GetComponent<Rigidbody>().velocity);
        // Five steps on there are still two balls and the extra-ball counter is 0, so one pickup
        // adds one ball.
        Do("run 5");
        Assert.Equal(2, Count("ball_p(Clone)"));
        Assert.Equal(0, PlayerS.BONUS_BALL_PLUSSS);
    }

    [Fact]
    public void TheControlAndDiePickupsAndTheSpinner()
    {
        PlayLevel();
        Catch("Control");
        Assert.Equal(1, PlayerS.ControlNaeb);
        // A Control pickup dropped at y 0 spins with positive z angular velocity as it falls and
        // is gone 120 steps later.
        Do("drop Control 0 0", "run 30");
        Assert.True(Find("Control(Clone)").GetComponent<Rigidbody>().angularVelocity.z > 0);
        Do("run 90");
        Assert.Null(GameObject.Find("Control(Clone)"));
        // A DieBall pickup is expected to change neither the lives nor the number of balls.
        int lives = PlayerS.Lives, balls = Count("ball_p(Clone)");
        Catch("DieBall");
        Assert.Equal((lives, balls), (PlayerS.Lives, Count("ball_p(Clone)")));
    }
}
