/*
 * The boot path is checked through the host: Launch restarts the game with the saved PlayerPrefs,
 * and Host.Run steps frames. Without an earlier boot, the first-launch reset writes a fresh save
 * and quits, which the second test checks. The menu test reads the MenuBBK returned by BootToMenu
 * to check store texts, toggles, preview parenting and ad loading.
 */
using System.IO;
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Boot, first launch, menu start.</summary>
public class StartTests : GameTest
{
    [Fact]
    public void BootRestoresMoneyAndScoreKeepsItsObjectsAndFadesIn()
    {
        BootToMenu();
        // Values written between boots are read back on the first frame of the next launch.
        PlayerPrefs.SetInt("Money_all", 7);
        PlayerPrefs.SetInt("Score_Players", 3);
        PlayerPrefs.Save();

        Launch();
        Host.Run(1);
        Assert.Equal(7, GameManager_BB.Money);
        Assert.Equal(3, GameManager_BB.Score_Player);
        Host.Run(1);
        // On the second frame the menu scene is loaded, and the listed objects survive the scene
        // change.
        Assert.Equal("Menu", Application.loadedLevelName);
        foreach (string kept in new[] { "Canvas", "Main Camera", "player", "Events", "LEVEL_OBJECTS" })
            Assert.NotNull(GameObject.Find(kept));
        CanvasGroup black = Find("BlackScreen").GetComponent<CanvasGroup>();
        // The black screen has begun fading and is off 125 steps later.
        Assert.InRange(black.alpha, 0.9f, 0.999f);
        Host.Run(125);
        Assert.False(black.gameObject.activeSelf);
    }

    [Fact]
    public void FirstLaunchResetsTheSaveAndQuitsThenTheNextLaunchOpensTheMenu()
    {
        // With no earlier boot, the save is reset and the game quits within five steps. The save
        // file holds one tab-separated type, key and value line per entry.
        Launch();
        Host.Run(5);
        Assert.True(Engine.Quitting);
        string save = File.ReadAllText(Prefs);
        Assert.Contains("int\tNEW_GAME\t1", save);
        Assert.Contains("int\tLEVEL2\t1", save);
        Assert.Contains("int\tMoney_all\t0", save);

        Launch();
        Host.Run(3);
        Assert.False(Engine.Quitting);
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.True(Find("NAIN_MENU_PANEL").activeSelf);
    }

    [Fact]
    public void MenuStartShowsThePlatformStoreTextsTogglesAndRegistersForAds()
    {
        MenuBBK menu = BootToMenu();
        Assert.Null(GameObject.Find("start_ball_text"));
        Assert.Equal(Find("SphereLeft").transform, Find("LEFTPLAT").transform.parent);
        Assert.Equal(Find("SphereRight").transform, Find("LEFTPLAT2").transform.parent);
        Assert.Equal(Find("PLAYER_PS").transform, Find("PLAYER_PLAT").transform.parent);
        // These are the starting prices of lives, shield, width, super speed and bullets, on which
        // the store tests' spending totals build.
        Assert.Equal(new[] { "20", "20", "10", "10", "10" }, menu.TEXT_STORE_PRICE.Take(5).Select(t => t.text));
        Assert.Equal("1 > 2", menu.TextUpg[0].text);
        Assert.True(menu.soundButton.isOn && menu.musicButton.isOn);
        Assert.True(menu.MenuMusic.isPlaying);
        Assert.False(Find("Canvas").GetComponent<GameManager_BB>().LoadingScreen.gameObject.activeSelf);
        Assert.True(Appodeal.isLoaded(Appodeal.REWARDED_VIDEO));
    }
}
