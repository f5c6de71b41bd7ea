/*
 * MenuBBK's store handlers are driven by name through the host's click command, and the tests
 * check statics, PlayerPrefs, button states and price texts. Coins clicks the free-coin handler,
 * worth 250 a click, which most purchases need first. Upgrade prices rise by a fixed step each
 * level, and a click past the top level changes nothing; the spending totals below rely on both.
 * The platform and colour tests also restart the game to see what the save brings back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The store's upgrades and coins, platforms and colours.</summary>
public class StoreTests : GameTest
{
    /// <summary>
    /// This is set from BootToMenu at the start of each test that reads menu fields.
    /// </summary>
    MenuBBK menu;

    void Buy(string handler, int times) => Do(Enumerable.Repeat("click MenuBBK " + handler, times).ToArray());

    void Coins(int times) => Buy("PlusMoney", times);

    [Fact]
    public void LivesUpgradeUpToFiveLevelsWithTooFewCoinsChangingNothing()
    {
        menu = BootToMenu();
        Buy("BUY_LIVE_STORE", 1);
        Assert.Equal((0, 1, 0), (MenuBBK.LiveXP, PlayerS.Lives, GameManager_BB.Money));
        Coins(1);
        Buy("BUY_LIVE_STORE", 1);
        // The first life level costs 20, leaving 230, and the next price shows 25.
        Assert.Equal((1, 2, 230), (MenuBBK.LiveXP, PlayerS.Lives, GameManager_BB.Money));
        Assert.Equal(("25", "2 > 3"), (menu.TEXT_STORE_PRICE[0].text, menu.TextUpg[0].text));
        // Four more levels cost 25 + 30 + 35 + 40 = 130, leaving 230 - 130 = 100. The fifth click
        // finds level 5 and is ignored.
        Buy("BUY_LIVE_STORE", 5);
        Assert.Equal((5, 5, 100), (MenuBBK.LiveXP, PlayerS.Lives, GameManager_BB.Money));
        Assert.Equal(("MAX", "6 > 6     MAX"), (menu.TEXT_STORE_PRICE[0].text, menu.TextUpg[0].text));
        Assert.False(menu.Button_prices[0].activeSelf);
        Assert.Equal((5, 100, 6), (PlayerPrefs.GetInt("LiveXPP"), PlayerPrefs.GetInt("Money_all"), PlayerPrefs.GetInt("LivesBall")));
    }

    [Fact]
    public void ShieldUpgradeAddsAHitEachUpToFourLevels()
    {
        menu = BootToMenu();
        Coins(1);
        Buy("BUY_SHIELD_STORE", 1);
        // Level 1 costs 20 and gives two shield hits.
        Assert.Equal((2, 230), (PlayerPrefs.GetInt("ShieldHitT"), GameManager_BB.Money));
        // Levels 2 to 4 cost 25 + 30 + 35 = 90, leaving 140. Hits are level + 1, so 5, and the
        // fourth click is past the maximum.
        Buy("BUY_SHIELD_STORE", 4);
        Assert.Equal((4, 5, 140), (PlayerPrefs.GetInt("ShieldXPP"), PlayerPrefs.GetInt("ShieldHitT"), GameManager_BB.Money));
        Assert.Equal(5, MenuBBK.ShieldHit);
        Assert.False(menu.Button_prices[1].activeSelf);
    }

    [Fact]
    public void PaddleWidthGrowsNineLevelsAndTheFirstNeedsCoins()
    {
        menu = BootToMenu();
        // The width upgrade costs 10, so with no coins nothing is bought.
        Buy("BUY_SCALE_STORE", 1);
        Assert.Equal(0, PlayerPrefs.GetInt("ScalePlatXPP"));
        Coins(2);
        Buy("BUY_SCALE_STORE", 1);
        // Each level adds 0.07 to the maximum width and 0.04 to each side offset: 1.2 + 0.07 =
        // 1.27 and 0.5 + 0.04 = 0.54.
        Assert.Equal(1.27f, PlayerPrefs.GetFloat("ScalePlatformaMAX"), 3);
        Assert.Equal((-0.54f, 0.54f), (PlayerPrefs.GetFloat("PosP_X"), PlayerPrefs.GetFloat("PosP_X2")));
        Buy("BUY_SCALE_STORE", 9);
        // Nine levels cost 10 + 15 + … + 50 = 270. Of these nine clicks, the last is ignored at
        // the top level.
        Assert.Equal((9, 500 - 270), (PlayerPrefs.GetInt("ScalePlatXPP"), GameManager_BB.Money));
        Assert.Equal(1.2f + 9 * 0.07f, MenuBBK.ScalePlatfMax, 3);
        Assert.Equal(-0.5f - 9 * 0.04f, MenuBBK.PosP_X, 3);
        Assert.Equal("MAX", menu.TEXT_STORE_PRICE[2].text);
        Assert.False(menu.Button_prices[2].activeSelf);
    }

    [Fact]
    public void SuperSpeedAndBulletsUpgradeTwentyLevels()
    {
        menu = BootToMenu();
        Coins(4);
        Buy("BUY_SUPERSPEED_STORE", 1);
        Buy("BUY_BULLETS_STORE", 1);
        // Both upgrades start at 10, so 1000 - 20 = 980. The bullets price then shows 11 and its
        // text 11 > 12.
        Assert.Equal((1, 1, 980), (PlayerPrefs.GetInt("SuperSpeedXP"), PlayerPrefs.GetInt("BulletsXP"), GameManager_BB.Money));
        Assert.Equal(("11", "11 > 12"), (menu.TEXT_STORE_PRICE[4].text, menu.TextUpg[4].text));
        Buy("BUY_SUPERSPEED_STORE", 20);
        Buy("BUY_BULLETS_STORE", 20);
        // Prices rise by 1, so twenty levels cost 10 + 11 + … + 29 = 390 for each upgrade, and the
        // twentieth click is ignored. The clip tops out at 10 + 20 = 30.
        Assert.Equal((20, 20, 1000 - 2 * 390), (PlayerPrefs.GetInt("SuperSpeedXP"), PlayerPrefs.GetInt("BulletsXP"), GameManager_BB.Money));
        Assert.Equal("30 > 30  MAX", menu.TextUpg[4].text);
        Assert.False(menu.Button_prices[3].activeSelf || menu.Button_prices[4].activeSelf);
    }

    [Fact]
    public void FreeCoinsAddTwoHundredFiftyAndSave()
    {
        BootToMenu();
        Coins(2);
        Assert.Equal(500, GameManager_BB.Money);
        // The 500 coins are saved and come back after a restart.
        Launch();
        Host.Run(3);
        Assert.Equal(500, GameManager_BB.Money);
    }

    [Fact]
    public void BrowsingPlatformsRebuildsThePreviewWithinZeroToFourteen()
    {
        menu = BootToMenu();
        Do("click MenuBBK SelectPlatforma 1", "run 1");
        Assert.Equal((1, 1), (MenuBBK.Select_Player, menu.i));
        Assert.Equal(1, Count("LEFTPLAT"));
        // The preview colour IDs for platform 1 are 2 and 21 + 1.
        Assert.Equal(2f, Find("LEFTPLAT").GetComponent<GetColorPlat>().ID_R);
        Assert.Equal(21f + 1, Find("LEFTPLAT2").GetComponent<GetColorPlat>().ID_R);
        // Browsing below platform 0 stays at 0.
        Do("click MenuBBK SelectPlatforma 0", "run 1", "click MenuBBK SelectPlatforma 0", "run 1");
        Assert.Equal((0, 0), (MenuBBK.Select_Player, menu.i));
        // One click a frame, as a player clicks: the old previews go at the end of each frame.
        for (int k = 0; k < 20; k++) Do("click MenuBBK SelectPlatforma 1", "run 1");
        // Twenty forward clicks stop at the last platform, 14. Every index follows, and one
        // preview of each part is left.
        Assert.Equal((14, 14, 14, 14), (MenuBBK.Select_Player, menu.i, menu.i2, menu.i_plat));
        Assert.Equal((1, 1, 1), (Count("LEFTPLAT"), Count("LEFTPLAT2"), Count("PLAYER_PLAT")));
    }

    [Fact]
    public void BuyingAndUsingAPlatform()
    {
        menu = BootToMenu();
        Coins(1);
        // Platform 1 is not owned, so the buy button shows a price of 85 and selecting the
        // platform does nothing.
        Do("click MenuBBK SelectPlatforma 1", "run 25");
        Assert.True(menu.ButBuyPlayer.activeSelf);
        Assert.Equal("85", menu.Text_PricePlatforma.text);
        Do("click MenuBBK SELECTED_BOUGHT_Player");
        Assert.Equal(0, PlayerPrefs.GetInt("Select_Player"));
        // Buying costs 85, leaving 250 - 85 = 165, and the buy button is swapped for the select
        // one.
        Do("click MenuBBK BUY_Player", "run 25");
        Assert.Equal((165, 0), (GameManager_BB.Money, PlayerPrefs.GetInt("OpenPlayer2")));
        Assert.True(menu.ButActivePlayer.activeSelf);
        Assert.False(menu.ButBuyPlayer.activeSelf);
        Assert.Equal("SELECT", menu.BUY_SELECT_PLAYER_TEXT.text);

        // Selecting the owned platform saves it as chosen and active. A second click leaves only
        // the second platform flag set and shows MY.
        Do("click MenuBBK SELECTED_BOUGHT_Player", "run 25");
        Assert.Equal((1, 1, 1), (PlayerPrefs.GetInt("Select_Player"), PlayerPrefs.GetInt("I_PL"), PlayerPrefs.GetInt("ActivePlayer2")));
        Do("click MenuBBK SELECTED_BOUGHT_Player");
        Assert.Equal((0, 1, 0), (PlayerPrefs.GetInt("ActivePlayer1"), PlayerPrefs.GetInt("ActivePlayer2"), PlayerPrefs.GetInt("ActivePlayer3")));
        Assert.Equal("MY", menu.BUY_SELECT_PLAYER_TEXT.text);
        Do("click MenuBBK SelectPlatforma 0", "run 25");
        Assert.Equal("SELECT", menu.BUY_SELECT_PLAYER_TEXT.text);
        // BuyPlatforma on platform 0 takes 50 more coins and leaves platform 0 selected.
        Do("click MenuBBK BuyPlatforma");
        Assert.Equal((115, 0), (GameManager_BB.Money, PlayerPrefs.GetInt("Select_Player")));
    }

    [Fact]
    public void TheColourPanelOpensOnlyOnceBoughtAndItsGridsSwitch()
    {
        menu = BootToMenu();
        // With no coins, the colour panel stays shut and its price button stays shown.
        Do("click MenuBBK COLOR_OPEN_BUY", "click MenuBBK COLOR_PANEL_1_OPEN");
        Assert.False(menu.PanelColors1.gameObject.activeSelf);
        Assert.True(menu.PriceColorButton.activeSelf);
        Coins(1);
        // Opening the colours costs 100, leaving 150.
        Do("click MenuBBK COLOR_OPEN_BUY", "click MenuBBK COLOR_PANEL_1_OPEN");
        Assert.Equal((150, 0), (GameManager_BB.Money, PlayerPrefs.GetInt("OpenColorsPanel1")));
        Assert.False(menu.PriceColorButton.activeSelf);
        Assert.Same(menu.SpriteCBI[0], menu.ColorButtonImage.sprite);
        Assert.True(menu.PanelColors1.gameObject.activeSelf);
        Assert.False(menu.PanelColorsBK.gameObject.activeSelf);
        Do("click MenuBBK COLOR_PANEL_1_CLOSE", "click MenuBBK COLOR_PANEL_2_OPEN");
        Assert.False(menu.PanelColors1.gameObject.activeSelf);
        Assert.True(menu.PanelColors2.gameObject.activeSelf);
        // Picking grid 2 moves the selection marker onto that grid's button.
        Do("click MenuBBK COLOR_PANEL_2_CLOSE", "click MenuBBK COLOR_GRID_2");
        Assert.True(menu.PanelColorsBK.gameObject.activeSelf);
        Assert.True(menu.GridColors2.activeSelf && !menu.GridColors1.activeSelf);
        Assert.Equal(menu.SelectColBut[1].transform.position, menu.SelectColButActive.transform.position);
        Do("click MenuBBK COLOR_GRID_1");
        Assert.True(menu.GridColors1.activeSelf && !menu.GridColors2.activeSelf);
    }

    [Fact]
    public void SwatchesRecolourTheChosenPlatformAndTheColoursComeBackOnTheNextStart()
    {
        menu = BootToMenu();
        Coins(1);
        // The first swatch turns platform 1's first material red, and the third swatch of the
        // second grid turns its second material blue. The two colours are saved as R2/G2/B2 and
        // R22/G22/B22.
        Do("click MenuBBK COLOR_OPEN_BUY", "click MenuBBK SelectPlatforma 1", "click MenuBBK COLOR_PANEL_1_OPEN", "click MenuBBK COLOR_PANEL_2_OPEN",
            "run 1", "click Swatch1_1 ChangeColors1", "click Swatch2_3 ChangeColors2");
        Assert.Equal(new Color(1, 0, 0), menu.MatColor[1].color);
        Assert.Equal(new Color(0, 0, 1), menu.MatColor2[1].color);
        Assert.Equal((1f, 0f, 0f), (PlayerPrefs.GetFloat("R2"), PlayerPrefs.GetFloat("G2"), PlayerPrefs.GetFloat("B2")));
        Assert.Equal((0f, 0f, 1f), (PlayerPrefs.GetFloat("R22"), PlayerPrefs.GetFloat("G22"), PlayerPrefs.GetFloat("B22")));

        Do("click MenuBBK SELECTED_BOUGHT_Player");
        // After a restart the saved red is back on platform 1 while platform 0 stays white. The
        // preview starts white and turns red on browsing to platform 1.
        Launch();
        Host.Run(3);
        menu = Find("MenuBBK").GetComponent<MenuBBK>();
        Assert.Equal(new Color(1, 0, 0), menu.MatColor[1].color);
        Assert.Equal(new Color(1, 1, 1), menu.MatColor[0].color);
        Assert.Equal(new Color(1, 1, 1), Find("LEFTPLAT").GetComponent<Renderer>().material.color);
        Do("click MenuBBK SelectPlatforma 1", "run 1");
        Assert.Equal(new Color(1, 0, 0), Find("LEFTPLAT").GetComponent<Renderer>().material.color);
    }
}
