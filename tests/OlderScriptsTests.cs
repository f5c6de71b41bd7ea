/*
 * Runs scene scripts on objects each test builds itself after an EmptyScene launch: a camera at z
 * -31 and collider boxes 10 units apart that serve as on-screen buttons. Press touches a button's
 * screen x, runs a frame and releases. Each test fills the script's public fields by tuple
 * assignment, then runs frames and reads statics, positions, time scale and the loaded scene.
 */
using UnityEngine;
using Xunit;

/// <summary>The older scene scripts, each placed on objects of the test's own.</summary>
public class OlderScriptsTests : GameTest
{
    /// <summary>A camera with a collider button at screen point (x, 0) for each name.</summary>
    static GameObject[] CameraWithButtons(params string[] names)
    {
        // The MainCamera tag makes this the camera that Camera.main returns.
        var cam = new GameObject("Main Camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        cam.transform.position = new Vector3(0, 0, -31);
        var buttons = new GameObject[names.Length];
        for (int k = 0; k < names.Length; k++)
        {
            buttons[k] = new GameObject(names[k]);
            // Button k sits at x 10k, scaled 4 by 4, so a touch at (10k, 0) lands on it.
            buttons[k].transform.position = new Vector3(10 * k, 0, -20);
            buttons[k].transform.localScale = new Vector3(4, 4, 0.1f);
            buttons[k].AddComponent<Collider>();
        }
        return buttons;
    }

    static void Press(int button) => Do("touch " + 10 * button + " 0", "run 1", "release");

    [Fact]
    public void PlayerScriptSpawnsItsBallMovesWithinEightLaunchesWithForceAndDeflects()
    {
        EmptyScene();
        GameObject[] buttons = CameraWithButtons("touch", "fire");
        // The touch pad is widened to 8 so that a touch at x 3 still lands on it.
        buttons[0].transform.localScale = new Vector3(8, 4, 0.1f);
        var ballPrefab = new GameObject("ball");
        ballPrefab.AddComponent<Collider>();
        ballPrefab.AddComponent<Rigidbody>().isKinematic = true;
        Engine.MakePrefab(ballPrefab);
        var paddle = new GameObject("paddle");
        paddle.AddComponent<Collider>();
        PlayerScript script = paddle.AddComponent<PlayerScript>();
        (script.tuch1, script.FIRE_BALL_START, script.BallPrefab, script.paddle_speed, script.y_pos) = (buttons[0], buttons[1], ballPrefab, 4f, -11f);

        Do("touch 3 0", "run 2", "release");
        // A touch at 3 pushes the paddle to its limit of 8, at the y -11 set above, and the ball
        // spawns one unit above it.
        Assert.Equal(new Vector3(8, -11, 0), paddle.transform.position);
        GameObject ball = Find("ball(Clone)");
        Assert.Equal(new Vector3(8, -10, 0), ball.transform.position);
        Press(1);
        Rigidbody rb = ball.GetComponent<Rigidbody>();
        Assert.False(rb.isKinematic);
        // The asserted launch speed is 350/60, about 5.83.
        Assert.Equal(350f / 60, rb.velocity.y, 3);
        Host.Contact(paddle, ball, new Vector3(8.5f, -10.5f, 0));
        // A contact half a unit right of the paddle centre gives x velocity 300 * 0.5 / 60, which
        // is 2.5.
        Assert.Equal(300f * 0.5f / 60, rb.velocity.x, 3);
    }

    [Fact]
    public void PauseManagerTogglesOnEscapeAndItsButtonsResumeAndGoBack()
    {
        EmptyScene();
        GameObject[] buttons = CameraWithButtons("resume", "back");
        var player = new GameObject("player");
        PAUSE_MANAGER_S pause = new GameObject("pause").AddComponent<PAUSE_MANAGER_S>();
        (pause.SCREEN_PAUSE, pause.RESUME_GAME_BUTTON, pause.BACK_MENU_P_BUTTON, pause.Player_obj) = (new GameObject("screen"), buttons[0], buttons[1], player);
        // The first frame lets the script start; Escape then needs three frames to pause.
        Do("run 1", "key Escape", "run 3");
        Assert.Equal(1, PAUSE_MANAGER_S.PAUSE_GAME);
        Assert.True(pause.SCREEN_PAUSE.activeSelf);
        Press(0);
        Do("run 1");
        Assert.Equal(0, PAUSE_MANAGER_S.PAUSE_GAME);
        Assert.False(pause.SCREEN_PAUSE.activeSelf);
        Press(1);
        // The back button destroys the player object and loads Menu, which is in the build list.
        Assert.False(player);
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void GameOverManagerEasesTimeShowsItsWindowAndItsButtonsLoad()
    {
        EmptyScene();
        GameObject[] buttons = CameraWithButtons("back", "restart");
        GAME_OVER_M over = new GameObject("over").AddComponent<GAME_OVER_M>();
        (over.Windows_GAME_OVER, over.BACK_MENU_GM_BUTTON, over.RESTART_LEVEL_BUTTON, over.Time_game_minus, over.CURENT_LEVEL)
            = (new GameObject("window"), buttons[0], buttons[1], 0.25f, 1);
        Do("run 1");
        GAME_OVER_M.GAME_OVER = 1;
        Do("run 2");
        // With a step of 0.25, two frames after GAME_OVER time is at 0.75; five more bring it to
        // 0, and clearing GAME_OVER brings it back to 1 within six frames.
        Assert.Equal(0.75f, Time.timeScale);
        Assert.True(over.Windows_GAME_OVER.activeSelf);
        Do("run 5");
        Assert.Equal(0f, Time.timeScale);
        GAME_OVER_M.GAME_OVER = 0;
        Do("run 6");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(over.Windows_GAME_OVER.activeSelf);
        Press(1);
        // Restart loads the level named by CURENT_LEVEL, here Level1.
        Assert.Equal("Level1", Application.loadedLevelName);
    }

    [Fact]
    public void LevelCompleteManagerShowsItsScreenAndItsBackButtonLoadsTheMenu()
    {
        EmptyScene();
        GameObject[] buttons = CameraWithButtons("back", "next");
        var player = new GameObject("player");
        LEVEL_COMPLETE_MANAGER complete = new GameObject("complete").AddComponent<LEVEL_COMPLETE_MANAGER>();
        (complete.SCREEN_LEVEL_COMPLETE, complete.BACK_MENU_LV_CM_BUTTON, complete.NEXT_LEVEL_BUTTON, complete.Player_obj)
            = (new GameObject("screen"), buttons[0], buttons[1], player);
        Do("run 1");
        Assert.False(complete.SCREEN_LEVEL_COMPLETE.activeSelf);
        LEVEL_COMPLETE_MANAGER.LEVEL_COMPLETE = 1;
        Do("run 1");
        // Setting the static is enough to show the screen on the next frame.
        Assert.True(complete.SCREEN_LEVEL_COMPLETE.activeSelf);
        Press(0);
        Assert.False(player);
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void PuletmetFiresEveryHalfSecondInGunModeAndGoesWhenItsCountRunsOut()
    {
        EmptyScene();
        var bullet = new GameObject("shot");
        Engine.MakePrefab(bullet);
        Puletmet gun = new GameObject("gun").AddComponent<Puletmet>();
        (gun.PulemetPrefab, gun.Oboima_pulemet) = (bullet, 3);
        Do("run 60");
        // Outside gun mode nothing fires for a whole second.
        Assert.Equal(0, Count("shot(Clone)"));
        BONUS_MANAGER.Bonus_PulemetMode = 1;
        Do("run 31");
        // In gun mode the first shot comes within 31 frames and uses one of the three rounds.
        Assert.Equal((1, 2), (Count("shot(Clone)"), gun.Oboima_pulemet));
        Do("run 60");
        Assert.Equal(0, BONUS_MANAGER.Bonus_PulemetMode);
        Assert.Equal(3, Count("shot(Clone)"));
        // After the last round, gun mode is cleared and the gun removes itself.
        Assert.False(gun);
    }
}
