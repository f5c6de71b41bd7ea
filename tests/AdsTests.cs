/*
 * Drives the menu's rewarded-video panel and the interstitials shown around level changes, reading
 * what the ad layer prints to standard output. The first test walks the rewarded panel through
 * open, show, bonus close, finish and a plain close. The second reaches Level1 from season one,
 * then either saves back to the menu or moves on with Next_Level, and checks the log each time.
 */
using AppodealAds.Unity.Api;
using UnityEngine;
using Xunit;

/// <summary>Rewarded video and interstitials through the ad stand-in.</summary>
public class AdsTests : GameTest
{
    [Fact]
    public void ARewardedVideoAddsTwoCoinsAndItsCloseShowsTheBonusPanel()
    {
        MenuBBK menu = BootToMenu();
        Do("click MenuBBK OPEN_REWARDED_VIDEO_PANEL");
        Assert.True(menu.Rewarded_Panel.gameObject.activeSelf && menu.Rewarded_Particles.activeSelf);
        Assert.False(Active("NAIN_MENU_PANEL"));
        // Output redirects Console.Out only while the lambda runs, so the log holds just what the
        // ADS_RV click printed.
        string log = Output(() => Do("click MenuBBK ADS_RV"));
        Assert.Contains("Appodeal: show(" + Appodeal.REWARDED_VIDEO + ")", log);
        Assert.Contains("Rewarded Video opened", log);
        // Two coins go both into the running static and into the saved total, which start at zero
        // after the boot reset.
        Assert.Equal((2, 2), (GameManager_BB.Money, PlayerPrefs.GetInt("Money_all")));
        Assert.False(menu.Rewarded_Panel.gameObject.activeSelf);
        Assert.True(menu.Rewarded_Bonus_Panel.gameObject.activeSelf);
        Do("click MenuBBK CloseCash");
        Assert.False(menu.Rewarded_Bonus_Panel.gameObject.activeSelf);

        Do("click MenuBBK CLOSE_REWARDED_VIDEO_PANEL_FINISH");
        Assert.False(menu.Rewarded_Particles.activeSelf);
        Assert.True(Active("NAIN_MENU_PANEL"));
        // Opening and closing without watching must also bring back the main panel and switch the
        // particles off.
        Do("click MenuBBK OPEN_REWARDED_VIDEO_PANEL", "click MenuBBK CLOSE_REWARDED_VIDEO_PANEL");
        Assert.False(menu.Rewarded_Panel.gameObject.activeSelf || menu.Rewarded_Particles.activeSelf);
        Assert.True(Active("NAIN_MENU_PANEL"));
    }

    [Fact]
    public void TheMenuShowsAnInterstitialAfterSaveLevelAndNextLevelShowsOne()
    {
        BootToMenu();
        // The Level1 button's argument is one above the level number, as in PlayLevel; five frames
        // let Level1 load before its Canvas buttons are clicked.
        Do("click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_1", "run 1", "click Level1 SELECT_LEVELS 2", "run 5");
        string log = Output(() => Do("click Canvas SaveLEVEL 0", "run 3"));
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Contains("Interstitial opened", log);
        Assert.Contains("Interstitial closed", log);
        // The default of -1 tells a missing key apart from the 0 stored after the interstitial.
        Assert.Equal(0, PlayerPrefs.GetInt("ShowAp", -1));
        // With ShowAp stored as 0, a fresh launch reaches the menu without another interstitial.
        Assert.DoesNotContain("Interstitial opened", Output(() => { Launch(); Host.Run(3); }));

        Do("click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_1", "run 1", "click Level1 SELECT_LEVELS 2", "run 5");
        log = Output(() => Do("click Canvas Next_Level", "run 1"));
        Assert.Contains("Interstitial opened", log);
        Assert.Equal("Level2", Application.loadedLevelName);
    }
}
