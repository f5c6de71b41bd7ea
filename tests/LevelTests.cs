/*
 * Plays levels reached through the menu's level select and checks the rules inside a level. It
 * covers the start sequence, paddle and ball movement, speed modes, brick hit points and scoring,
 * power-up drops, lives, game over, level complete, pause and the HUD. Most tests set statics on
 * GameManager_BB, BONUS_MANAGER, PlayerS or Bricks directly and then advance frames. Contacts and
 * triggers are fired by host commands, so each collision happens at a chosen object and point.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Playing a level.</summary>
public class LevelTests : GameTest
{
    /// <summary>
    /// Looked up on each read, so it always follows the Canvas of the scene loaded at that moment.
    /// </summary>
    static GameManager_BB Manager => Host.Find("Canvas").GetComponent<GameManager_BB>();

    [Fact]
    public void ALevelStartsWithTheCameraSlideItsTitleMusicAndANewBall()
    {
        // Only two frames in, the loading screen is already off while the camera and bricks are
        // still at their fly-in positions.
        PlayLevel(3, frames: 2);
        Assert.False(Manager.LoadingScreen.gameObject.activeSelf);
        // On level 3 the expected NextSaveLevel is two above the level number.
        Assert.Equal(5, GameManager_BB.NextSaveLevel);
        Assert.Equal("LEVEL 3", Find("LevelTitle").GetComponent<TextMesh>().text);
        // The title appears twice, on the scene's object and on a spawned clone.
        Assert.Equal("LEVEL 3", Find("LevelTitle(Clone)").GetComponent<TextMesh>().text);
        Assert.NotNull(Find("MusicManager(Clone)"));
        Assert.Equal(1, Count("ball_p(Clone)"));
        Assert.InRange(Find("Main Camera").transform.position.z, -1f, -0.1f);
        // Bricks start deeper than z -30; after 2 + 139 frames the camera rests at -31 and the
        // four static bricks sit at z 0.
        Assert.True(Find("Brick2").transform.position.z < -30);
        Do("run 139");
        Assert.Equal(-31f, Find("Main Camera").transform.position.z);
        Assert.All(Enumerable.Range(1, 4), k => Assert.Equal(0f, Find("Brick" + k).transform.position.z));
        Assert.Equal(5, Bricks.numbricks);
        // Before launch the ball rides one unit above the paddle.
        Assert.Equal(Find("player").transform.position + Vector3.up, Ball.transform.position);
    }

    [Fact]
    public void ThePaddleFollowsTheTouchWithinItsLimitsAndTiltsTheCameraOnlyWhilePlaying()
    {
        BootToMenu();
        // In the menu the paddle ignores the touch and stays at x 0.
        Do("touch 4 -10", "run 2");
        Assert.Equal(0f, Find("player").transform.position.x);
        Do("release");
        PlayLevel();
        Do("touch 4 -10", "run 2");
        // Both asserted points fit paddle x as touch x times 1.2: here 4 gives 4.8, and 2 gives
        // 2.4 in the next test.
        Assert.Equal(4.8f, Find("player").transform.position.x, 3);
        Assert.Equal(0.9f, Find("Main Camera").transform.rotation.eulerAngles.y, 3);
        Do("touch 10 -10", "run 1");
        // A touch at 10 would map to 12, but the paddle stops at 8.5.
        Assert.Equal(8.5f, Find("player").transform.position.x);
        // While paused, a touch at -5 leaves the paddle where it was.
        Do("click Canvas PauseMode", "touch -5 -10", "run 1");
        Assert.Equal(8.5f, Find("player").transform.position.x);
    }

    [Fact]
    public void TheBallWaitsOnThePaddleUntilTheFireButtonThenFliesUpAt16()
    {
        PlayLevel();
        Do("touch 2 -10", "run 1", "release", "run 1");
        // Moving the paddle without the fire button keeps the ball carried above it, at y -11.
        Assert.Equal(new Vector3(2.4f, -11, 0), Ball.transform.position);
        Launch_Ball();
        Rigidbody rb = Ball.GetComponent<Rigidbody>();
        Assert.False(rb.isKinematic);
        // The launch is straight up at 16 and hides the start fire marker.
        Assert.Equal(new Vector3(0, 16, 0), rb.velocity);
        Assert.False(Find("player").GetComponent<PlayerS>().FIRE_BALL_START_ACTIVE.activeSelf);
        Do("run 10");
        Assert.True(Ball.transform.position.y > -9);
    }

    [Fact]
    public void TheBallSpeedAndLookFollowTheModeAndHitsSparkByTag()
    {
        PlayLevel();
        Launch_Ball();
        Ball ball = Ball.GetComponent<Ball>();
        // Each mode must set speed, colour and trail within one frame: mode 1 gives 22 with red at
        // 0 and no trail, mode 2 gives 9, and mode 0 gives 16. Only the red channel is compared.
        foreach (var (mode, speed) in new[] { (1, 22f), (2, 9f), (0, 16f) })
        {
            BONUS_MANAGER.Mode_Speed = mode;
            Do("run 1");
            Assert.Equal(speed, ball.rb.velocity.magnitude, 3);
            Assert.Equal(mode == 1 ? 0f : 1f, ball.BR.material.color.r);
            Assert.Equal(mode != 1, ball.Trail.enabled);
        }
        BONUS_MANAGER.Mode_Speed = 3;
        BONUS_MANAGER.SLOW_MO_BALL = 1;
        Do("run 1");
        // Mode 3 together with SLOW_MO_BALL gives speed 5 and one slow-motion particle.
        Assert.Equal(5f, ball.rb.velocity.magnitude, 3);
        Assert.Equal(1, ball.SlowEmiter.particleCount);

        // Each contact spawns one effect chosen by what the ball met: the paddle gives PaddleFx,
        // the wall GlassFx and the black brick FinishFx.
        Do("contact ball_p(Clone) player", "contact ball_p(Clone) WallLeft", "contact ball_p(Clone) BrickBlack");
        Assert.Equal((1, 1, 1), (Count("PaddleFx(Clone)"), Count("GlassFx(Clone)"), Count("FinishFx(Clone)")));
    }

    [Fact]
    public void ThePaddleAndItsEndsPushTheBallByWhereItMet()
    {
        PlayLevel();
        Launch_Ball();
        Rigidbody rb = Ball.GetComponent<Rigidbody>();
        float x = Find("player").transform.position.x;
        // A hit one unit right of the paddle centre gives (5, 16); Near allows 0.001 on each
        // component.
        Do("contact player ball_p(Clone) " + (x + 1) + " -11.7");
        Assert.Equal((5f, 16f), (rb.velocity.x, rb.velocity.y), Near);
        // A hit on the left end sphere, 1.6 left of the centre, gives (7.5, 18.5).
        Do("contact SphereLeft ball_p(Clone) " + (x - 1.6f) + " -11");
        Assert.Equal((7.5f, 18.5f), (rb.velocity.x, rb.velocity.y), Near);
        Do("run 1");
        // One frame later the speed is back at 16 whatever the push was.
        Assert.Equal(16f, rb.velocity.magnitude, 3);
    }

    [Fact]
    public void BricksCountThemselvesLoseHitPointsScoreAndTheLastCompletesTheLevel()
    {
        PlayLevel();
        // The five counted bricks are Brick1 to Brick5; BrickBlack takes hits but is not counted
        // and never dies.
        Assert.Equal(5, Bricks.numbricks);
        Bricks strong = Find("Brick1").GetComponent<Bricks>();
        Do("contact Brick1 ball_p(Clone)");
        // One hit leaves Brick1 at one hit point, swaps its texture to BrickT[1] and spawns a
        // HitFx, but scores nothing.
        Assert.Equal(1, strong.hitPoints);
        Assert.Same(strong.BrickT[1], strong.BrickR.material.mainTexture);
        Assert.Equal(1, Count("HitFx(Clone)"));
        Assert.Equal(0, GameManager_BB.Score_Player);
        // Each brick is struck twice in one step, as by a ball and a bullet: it dies and scores once.
        foreach (string brick in new[] { "Brick1", "Brick2", "Brick3", "Brick4" })
            Do("contact " + brick + " ball_p(Clone)", "contact " + brick + " ball_p(Clone)", "run 1");
        // The score is one per brick, although each took two contacts and Brick1 three.
        Assert.Equal(4, GameManager_BB.Score_Player);
        Assert.Equal(1, Bricks.numbricks);
        Assert.Null(GameObject.Find("Brick1"));
        Assert.Equal((4, 4), (Count("CrashFx(Clone)"), Count("Debris(Clone)")));
        Do("contact BrickBlack ball_p(Clone)", "run 1");
        Assert.NotNull(Find("BrickBlack"));
        Assert.Equal(6, Count("HitFx(Clone)"));
        // After 240 more frames every HitFx and Debris has removed itself.
        Do("run 240");
        Assert.Equal((0, 0), (Count("HitFx(Clone)"), Count("Debris(Clone)")));

        Assert.Equal(0, GameManager_BB.LEVEL_COMPLETE);
        Do("contact Brick5 ball_p(Clone)");
        // Hitting Brick5, the last counted brick, sets LEVEL_COMPLETE at once, before any frame
        // runs.
        Assert.Equal(1, GameManager_BB.LEVEL_COMPLETE);
    }

    [Fact]
    public void AMovingBrickSwingsBetweenMinusEightAndEight()
    {
        PlayLevel();
        // Both extremes start at 0, and Brick5's x is sampled after each of 240 frames.
        float min = 0, max = 0;
        for (int f = 0; f < 240; f++)
        {
            Do("run 1");
            float x = Find("Brick5").transform.position.x;
            min = System.Math.Min(min, x);
            max = System.Math.Max(max, x);
        }
        // The turn at 8 is tested before the step is shown: the brick turns back at 7.67 and at -8.
        Assert.InRange(max, 7.6f, 8f);
        Assert.InRange(min, -8.01f, -7.6f);
    }

    [Fact]
    public void ADestroyedBrickDropsAPowerUpOneTimeInTen()
    {
        int drops = 0;
        // Six seeds with four kills each make 24 chances; the assert accepts from 1 to 6 drops in
        // all.
        for (int seed = 1; seed <= 6; seed++)
        {
            PlayLevel(seed: seed);
            foreach (string brick in new[] { "Brick2", "Brick3", "Brick4", "Brick5" })
                Do("contact " + brick + " ball_p(Clone)", "run 1");
            // A drop is any active Rigidbody object named after an entry in Scenes.PowerUps plus
            // "(Clone)".
            drops += Engine.ActiveNames<Rigidbody>().Count(n => Scenes.PowerUps.Any(p => n == p.name + "(Clone)"));
        }
        Assert.InRange(drops, 1, 6);
    }

    [Fact]
    public void LosingTheBallGivesANewOneWhileLivesRemainElseGameOver()
    {
        PlayLevel();
        Launch_Ball();
        BONUS_MANAGER.Mode_Speed = 1;
        // A coin falling into the DeathZone costs no life.
        Do("drop Coin 0 -15", "trigger Coin(Clone) DeathZone", "run 1");
        Assert.Equal(1, PlayerS.Lives);
        GameObject first = Ball;
        Do("trigger ball_p(Clone) DeathZone", "run 1");
        // A destroyed GameObject compares as false; losing the ball with one life left leaves 0
        // lives, resets the speed mode and puts a new kinematic ball on the paddle.
        Assert.False(first);
        Assert.Equal(0, PlayerS.Lives);
        Assert.Equal((0, 0), (BONUS_MANAGER.Mode_Speed, GameManager_BB.GAME_OVER));
        Assert.True(Ball.GetComponent<Rigidbody>().isKinematic);
        Do("trigger ball_p(Clone) DeathZone", "run 1");
        // Losing a ball with no lives left sets GAME_OVER and gives no new ball.
        Assert.Equal(1, GameManager_BB.GAME_OVER);
        Assert.Equal(0, Count("ball_p(Clone)"));
    }

    [Fact]
    public void GameOverShowsItsPanelAndStopsTimeThenRestartOrMenu()
    {
        PlayLevel(2);
        Do("trigger ball_p(Clone) DeathZone", "run 1", "trigger ball_p(Clone) DeathZone", "run 50");
        // The game-over panel appears between 51 and 91 frames after the second loss, and time
        // then stops.
        Assert.False(Manager.GameOverPanel.gameObject.activeSelf);
        Do("run 40");
        Assert.True(Manager.GameOverPanel.gameObject.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Do("click Canvas RestartLevel", "run 2");
        Assert.Equal("Level2", Application.loadedLevelName);
        // Restart reloads Level2 with one life, GAME_OVER cleared and time running.
        Assert.Equal((1, 0, 1f), (PlayerS.Lives, GameManager_BB.GAME_OVER, Time.timeScale));
        Assert.Equal(1, Count("ball_p(Clone)"));
        Assert.False(Manager.GameOverPanel.gameObject.activeSelf);

        PlayerS.Lives = 4;
        GameManager_BB.Money = 99;
        Do("click Canvas LoadMenu", "run 3");
        Assert.Equal("Menu", Application.loadedLevelName);
        // Going back to the menu resets lives from 4 to 1 and money from 99 to 0.
        Assert.Equal((1, 0), (PlayerS.Lives, GameManager_BB.Money));
        Assert.True(Active("NAIN_MENU_PANEL"));
    }

    [Fact]
    public void LevelCompleteShowsTheFinishPanelAndNextLevelSavesAndOpensTheNext()
    {
        // Level 30 is the last of season one.
        PlayLevel(30);
        GameManager_BB.LEVEL_COMPLETE = 1;
        GameManager_BB.Score_Player = 12;
        Do("run 90");
        Assert.True(Manager.FinishPanel.gameObject.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        // In these prefs 0 marks open and 1 locked, as the menu tests show, so season two is still
        // locked at the finish panel.
        Assert.Equal(1, PlayerPrefs.GetInt("Seson_2_open"));
        Do("click Canvas AdsPlus", "run 1");
        Assert.Equal("Level31", Application.loadedLevelName);
        Assert.Equal((12, 0, 1), (PlayerPrefs.GetInt("Score_Players"), PlayerPrefs.GetInt("Money_all"), PlayerPrefs.GetInt("LivesBall")));
        // AdsPlus opens Level31 and season two by storing 0 in both keys.
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("LEVEL31"), PlayerPrefs.GetInt("Seson_2_open")));
        Assert.Equal((1f, 0), (Time.timeScale, GameManager_BB.LEVEL_COMPLETE));
        Assert.False(Manager.FinishPanel.gameObject.activeSelf);

        // Load_Level also takes one above the level number, so 5 loads Level4.
        Do("click Canvas Load_Level 5", "run 1");
        Assert.Equal("Level4", Application.loadedLevelName);
        Do("click Canvas SaveLEVEL 4", "run 2");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void EscapeAndThePauseButtonsPauseAndResume()
    {
        PlayLevel();
        // Escape needs two frames to take effect, and a second Escape undoes the pause.
        Do("key Escape", "run 2");
        Assert.Equal((1, 0f, true), (GameManager_BB.PauseGame, Time.timeScale, AudioListener.pause));
        Assert.True(Manager.PausePanel.gameObject.activeSelf);
        Assert.False(Manager.GameButtonsPanel.gameObject.activeSelf);
        Do("key Escape", "run 2");
        Assert.Equal((0, 1f, false), (GameManager_BB.PauseGame, Time.timeScale, AudioListener.pause));
        Do("click Canvas PauseMode", "run 1");
        Assert.Equal(1, GameManager_BB.PauseGame);
        Do("click Canvas ResumeGame", "run 1");
        Assert.Equal((0, 1f), (GameManager_BB.PauseGame, Time.timeScale));
        Assert.False(Manager.PausePanel.gameObject.activeSelf);
    }

    [Fact]
    public void TheHudShowsLivesMoneyScoreAndBonusTimersEveryFiftiethFrame()
    {
        BootToMenu();
        // In the menu the in-game button panel is off.
        Assert.False(Manager.GameButtonsPanel.gameObject.activeSelf);
        PlayLevel(frames: 1);
        Assert.True(Manager.GameButtonsPanel.gameObject.activeSelf);
        GameManager_BB.Score_Player = 7;
        GameManager_BB.Money = 3;
        // The HUD refreshes every fiftieth frame, so the texts show the values set above only
        // after 50 frames.
        Do("run 50");
        Assert.Equal(("1", "3", "7"), (Manager.LivePlayerText.text, Manager.MoneyPlayerText.text, Manager.Score_PlayerText.text));
        Assert.Equal(new[] { "1", "10", "10", "10", "0" }, Manager.BonusTimeT.Take(5).Select(t => t.text));
    }
}
