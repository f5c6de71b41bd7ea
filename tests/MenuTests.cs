/*
 * Exercises the menu scene by clicking MenuBBK methods through the host and reading panel
 * activity, texts and PlayerPrefs. Locks are ints where 0 marks open and 1 locked, for both
 * seasons and levels. It covers panels, season locks, level buttons, deleting the save, unlocking
 * levels in batches of thirty, the round trip through the store scene, exit, and the sound and
 * music toggles.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The menu's panels, seasons, level buttons, save, store scene, exit, sound.</summary>
public class MenuTests : GameTest
{
    [Fact]
    public void PanelsOpenAndCloseAndTheMoneyAndPlatformTextsRefresh()
    {
        MenuBBK menu = BootToMenu();
        foreach (var (open, back, panel) in new[] { ("SELECT_LEVELS_PANEL", "BACK_SELECT_LEVELS_PANEL", "SELECT_LEVEL_PANEL"),
                     ("STORE_OPEN_PANEL_", "BACK_STORE_PANEL", "STORE_PANEL"), ("OPTIONS_OPEN_PANEL_", "BACK_OPTIONS_PANEL", "OPTIONS_PANEL") })
        {
            Do("click MenuBBK " + open);
            Assert.True(Active(panel));
            Assert.False(Active("NAIN_MENU_PANEL"));
            Do("click MenuBBK " + back);
            Assert.False(Active(panel));
            Assert.True(Active("NAIN_MENU_PANEL"));
        }
        // Both texts refresh within 25 frames.
        Do("click MenuBBK PlusMoney", "click MenuBBK SelectPlatforma 1", "run 25");
        Assert.Equal("250", menu.MMoneyText.text);
        Assert.Equal("1/15", menu.CurentPlatformaT.text);
    }

    [Fact]
    public void ASeasonOpensOnlyWhenItIsOpenAndLockedSeasonsAreRed()
    {
        MenuBBK menu = BootToMenu();
        // After the boot reset Seson_2_open is 1, so Sesons[0], the season-two button, is red and
        // clicking season two stays on the level panel.
        Assert.Equal(new Color(1, 0, 0), menu.Sesons[0].color);
        Do("click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_2");
        Assert.True(Active("SELECT_LEVEL_PANEL"));
        Assert.False(Active("Seson_panel_2"));
        Do("click MenuBBK SELECT_SESON_1");
        Assert.True(Active("Seson_panel_1"));
        Assert.False(Active("SELECT_LEVEL_PANEL"));
        Do("click MenuBBK BACK_SELECT_SESON");
        Assert.False(Active("Seson_panel_1"));
        Assert.True(Active("SELECT_LEVEL_PANEL"));

        // The value is saved before the relaunch so that the new MenuBBK reads it when it starts.
        PlayerPrefs.SetInt("Seson_2_open", 0);
        PlayerPrefs.Save();
        Launch();
        Host.Run(3);
        menu = Find("MenuBBK").GetComponent<MenuBBK>();
        Assert.Equal(new Color(1, 1, 1), menu.Sesons[0].color);
        Do("click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_2");
        Assert.True(Active("Seson_panel_2"));
    }

    [Fact]
    public void LevelButtonsShowTheirLockAndOnlyAnOpenLevelLoads()
    {
        BootToMenu();
        Do("click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_1", "run 1");
        Select_Level first = Find("Level1").GetComponent<Select_Level>(), second = Find("Level2").GetComponent<Select_Level>();
        // The open Level1 shows SpriteLevel[0] and the locked Level2 shows SpriteLevel[1].
        Assert.Same(first.SpriteLevel[0], first.ImageLevel.sprite);
        Assert.Same(second.SpriteLevel[1], second.ImageLevel.sprite);

        int sounds = Count("One shot audio");
        // Clicking the locked Level2 only plays a one-shot sound and stays in Menu.
        Do("click Level2 SELECT_LEVELS 3", "run 1");
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(sounds + 1, Count("One shot audio"));
        Do("click Level1 SELECT_LEVELS 2");
        // The click sets Loading_true at once; the scene changes on the next frame.
        Assert.Equal(1, MenuBBK.Loading_true);
        Do("run 1");
        Assert.Equal("Level1", Application.loadedLevelName);
        Assert.True(PlayerS.StartGame);
    }

    [Fact]
    public void TheDeleteDialogOpensClosesAndDeleteSaveResetsAndQuits()
    {
        BootToMenu();
        Do("click MenuBBK Open_DeleteSaveDataPanel");
        Assert.True(Active("DataSavePanel"));
        Do("click MenuBBK Close_DeleteSaveDataPanel");
        Assert.False(Active("DataSavePanel"));
        // Money and unlocked levels are set first so that DELETE_SAVE visibly resets them to 0
        // money and a locked LEVEL2 before quitting.
        Do("click MenuBBK PlusMoney", "click MenuBBK OPEN_LEVELS_1_30", "click MenuBBK DELETE_SAVE", "run 1");
        Assert.True(Engine.Quitting);
        Assert.Equal(0, PlayerPrefs.GetInt("Money_all", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("LEVEL2"));
    }

    [Fact]
    public void OpenLevelsMarksItsThirtyLevelsOpen()
    {
        BootToMenu();
        Assert.Equal(1, PlayerPrefs.GetInt("LEVEL240"));
        foreach (string batch in new[] { "1_30", "31_60", "61_90", "91_120", "121_150", "151_180", "181_210", "211_240" })
        {
            // For batch "a_b", levels b-29 to b must become 0 while level b+2 stays locked; for
            // example "31_60" opens 31 to 60 and leaves LEVEL62 at 1.
            int last = int.Parse(batch.Split('_')[1]);
            Assert.Equal(1, PlayerPrefs.GetInt("LEVEL" + last));
            Do("click MenuBBK OPEN_LEVELS_" + batch);
            Assert.All(Enumerable.Range(last - 29, 30), n => Assert.Equal(0, PlayerPrefs.GetInt("LEVEL" + n, -1)));
            if (last < 240) Assert.Equal(1, PlayerPrefs.GetInt("LEVEL" + (last + 2)));
        }
    }

    [Fact]
    public void TheStoreSceneOpensAndItsExitReturnsThroughBootToTheMenu()
    {
        BootToMenu();
        // Past the menu's own fade, whose BlackScreen is then switched off.
        Do("run 200", "click MenuBBK OpenStore", "run 1");
        Assert.Equal("Menu_Store", Application.loadedLevelName);
        Do("run 1");
        CanvasGroup black = Find("BlackScreen").GetComponent<CanvasGroup>();
        Assert.Same(Find("Canvas").transform, black.transform.parent);
        // The store's BlackScreen hangs under the Canvas, starts almost opaque and fades out over
        // about 120 frames, when BlackScreens is removed.
        Assert.InRange(black.alpha, 0.95f, 1f);
        Do("run 118");
        Assert.NotNull(Find("BlackScreens"));
        Do("run 2");
        Assert.Null(GameObject.Find("BlackScreens"));
        Assert.Equal(0f, black.alpha, 2);
        // ExitStore first loads Game_MANAGER, which passes on to Menu two frames later.
        Do("click Store ExitStore", "run 1");
        Assert.Equal("Game_MANAGER", Application.loadedLevelName);
        Do("run 2");
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.True(Active("NAIN_MENU_PANEL"));
    }

    [Fact]
    public void ExitQuits()
    {
        BootToMenu();
        Do("click MenuBBK EXIT_OS", "run 1");
        Assert.True(Engine.Quitting);
    }

    [Fact]
    public void SoundAndMusicTogglesSaveAndSoundOffDropsTheAudioSources()
    {
        MenuBBK menu = BootToMenu();
        Do("click MenuBBK SoundToggleButtonEvent");
        Assert.False(menu.soundButton.isOn);
        Assert.Equal(0, PlayerPrefs.GetInt("GetSoundcOn", -1));
        // The toggle click itself plays one one-shot sound; clicks after sound is off add none.
        Assert.Equal(1, Count("One shot audio"));
        Do("click MenuBBK OPTIONS_OPEN_PANEL_");
        Assert.Equal(1, Count("One shot audio"));

        Do("click MenuBBK MusicToggleButtonEvent");
        Assert.Equal(0, PlayerPrefs.GetInt("GetMusicOn", -1));
        Assert.False(menu.MenuMusic.isPlaying);
        Do("click MenuBBK MusicToggleButtonEvent");
        Assert.Equal(1, PlayerPrefs.GetInt("GetMusicOn", -1));
        Assert.True(menu.MenuMusic.isPlaying);

        Do("click MenuBBK BACK_OPTIONS_PANEL", "click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_1", "run 1",
            "click Level1 SELECT_LEVELS 2", "run 150");
        // With sound off, neither the ball nor the CrashFx spawned in the level carries an
        // AudioSource.
        Assert.Null(Find("ball_p(Clone)").GetComponent<AudioSource>());
        Do("contact Brick2 ball_p(Clone)", "run 2");
        Assert.Null(Find("CrashFx(Clone)").GetComponent<AudioSource>());
    }
}
