/*
 * Runs the menu's store rows for the super-speed and bullet upgrades, the sound and music toggles,
 * and the switching between the main menu, level select, season, store and options panels. Each
 * upgrade level is an integer from 0 to 20. The level picks one of the numbered price fields and a
 * "from > to" label, written to slot 3 of TEXT_STORE_PRICE and TextUpg for super speed and slot 4
 * for bullets. A bullet purchase takes the price from GameManager_BB.Money, raises BulletsXP,
 * saves both to PlayerPrefs and then redraws the label, so the store always shows the price of the
 * next level. Panel handlers show one panel and hide the others with SetActive, and most of them
 * play the click sound first.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Common;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    /// <summary>
    /// Maps Super_SpeedXP to the super-speed price and label. Level n shows PriceSupSpeed(n+1) and
    /// the label "(10+n) &gt; (11+n)". For example, level 4 shows PriceSupSpeed5 and "14 &gt; 15".
    /// A level outside 0 to 20 matches no branch, and the texts keep whatever they showed before.
    /// </summary>
    private void TextSuperSpeedBall()
    {
        if (Super_SpeedXP == 0)
        {
            // Concatenating with an empty string turns the integer price into its decimal text.
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed1;
            TextUpg[3].text = "10 > 11";
        }
        else if (Super_SpeedXP == 1)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed2;
            TextUpg[3].text = "11 > 12";
        }
        else if (Super_SpeedXP == 2)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed3;
            TextUpg[3].text = "12 > 13";
        }
        else if (Super_SpeedXP == 3)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed4;
            TextUpg[3].text = "13 > 14";
        }
        else if (Super_SpeedXP == 4)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed5;
            TextUpg[3].text = "14 > 15";
        }
        else if (Super_SpeedXP == 5)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed6;
            TextUpg[3].text = "15 > 16";
        }
        else if (Super_SpeedXP == 6)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed7;
            TextUpg[3].text = "16 > 17";
        }
        else if (Super_SpeedXP == 7)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed8;
            TextUpg[3].text = "17 > 18";
        }
        else if (Super_SpeedXP == 8)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed9;
            TextUpg[3].text = "18 > 19";
        }
        else if (Super_SpeedXP == 9)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed10;
            TextUpg[3].text = "19 > 20";
        }
        else if (Super_SpeedXP == 10)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed11;
            TextUpg[3].text = "20 > 21";
        }
        else if (Super_SpeedXP == 11)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed12;
            TextUpg[3].text = "21 > 22";
        }
        else if (Super_SpeedXP == 12)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed13;
            TextUpg[3].text = "22 > 23";
        }
        else if (Super_SpeedXP == 13)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed14;
            TextUpg[3].text = "23 > 24";
        }
        else if (Super_SpeedXP == 14)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed15;
            TextUpg[3].text = "24 > 25";
        }
        else if (Super_SpeedXP == 15)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed16;
            TextUpg[3].text = "25 > 26";
        }
        else if (Super_SpeedXP == 16)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed17;
            TextUpg[3].text = "26 > 27";
        }
        else if (Super_SpeedXP == 17)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed18;
            TextUpg[3].text = "27 > 28";
        }
        else if (Super_SpeedXP == 18)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed19;
            TextUpg[3].text = "28 > 29";
        }
        else if (Super_SpeedXP == 19)
        {
            TEXT_STORE_PRICE[3].text = "" + PriceSupSpeed20;
            TextUpg[3].text = "29 > 30";
        }
        else if (Super_SpeedXP == 20)
        {
            // At the top level the price text is blanked, so the row shows only the MAX label and
            // no cost.
            TEXT_STORE_PRICE[3].text = "";
            TextUpg[3].text = "30 > 30  MAX";
        }
    }

    /// <summary>
    /// Button handler that buys one bullet upgrade. It works only while BulletsXP is below 20. At
    /// 20 it returns at once, without the click sound and without redrawing the label. Each branch
    /// compares Money with the price of the next level. If there is enough, it subtracts the price,
    /// adds one level and saves. If there is not enough, nothing changes, but the code after the
    /// branches still clamps, redraws and updates the button.
    /// </summary>
    public void BUY_BULLETS_STORE()
    {

        if (BulletsXP < 20)
        {
            PlaySound_click_button();

            if (BulletsXP == 0)
            {
                // Worked case: if BulletsXP is 0, Money is 500 and PriceBullet1 is 300, Money
                // becomes 200 and BulletsXP becomes 1. Both values are then stored under
                // "BulletsXP" and "Money_all". With Money at 299, the condition fails and both
                // stay as they were.
                if (GameManager_BB.Money >= PriceBullet1)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet1;
                    BulletsXP = BulletsXP + 1;
                    // The level and the balance are written together and then flushed with Save,
                    // so the stored level and the stored money change in the same step.
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 1)
            {
                if (GameManager_BB.Money >= PriceBullet2)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet2;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 2)
            {
                if (GameManager_BB.Money >= PriceBullet3)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet3;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 3)
            {
                if (GameManager_BB.Money >= PriceBullet4)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet4;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 4)
            {
                if (GameManager_BB.Money >= PriceBullet5)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet5;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 5)
            {
                if (GameManager_BB.Money >= PriceBullet6)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet6;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 6)
            {
                if (GameManager_BB.Money >= PriceBullet7)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet7;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 7)
            {
                if (GameManager_BB.Money >= PriceBullet8)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet8;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 8)
            {
                if (GameManager_BB.Money >= PriceBullet9)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet9;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 9)
            {
                if (GameManager_BB.Money >= PriceBullet10)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet10;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 10)
            {
                if (GameManager_BB.Money >= PriceBullet11)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet11;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 11)
            {
                if (GameManager_BB.Money >= PriceBullet12)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet12;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 12)
            {
                if (GameManager_BB.Money >= PriceBullet13)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet13;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 13)
            {
                if (GameManager_BB.Money >= PriceBullet14)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet14;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 14)
            {
                if (GameManager_BB.Money >= PriceBullet15)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet15;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 15)
            {
                if (GameManager_BB.Money >= PriceBullet16)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet16;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 16)
            {
                if (GameManager_BB.Money >= PriceBullet17)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet17;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 17)
            {
                if (GameManager_BB.Money >= PriceBullet18)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet18;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 18)
            {
                if (GameManager_BB.Money >= PriceBullet19)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet19;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 19)
            {
                if (GameManager_BB.Money >= PriceBullet20)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet20;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }
            else if (BulletsXP == 20)
            {
                if (GameManager_BB.Money >= PriceBullet21)
                {
                    GameManager_BB.Money = GameManager_BB.Money - PriceBullet21;
                    BulletsXP = BulletsXP + 1;
                    PlayerPrefs.SetInt("BulletsXP", BulletsXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }

            // Holds the level at 20 at most, so TextBullets and the button check below never see a
            // larger value.
            if (BulletsXP >= 20)
            {
                BulletsXP = 20;
            }

            // Any balance at or below zero is set to exactly zero here, on every call that gets
            // past the level check, whether or not a purchase happened.
            if (GameManager_BB.Money <= 0)
            {
                GameManager_BB.Money = 0;
            }

            // Redraws the bullet row after the possible level change, so the price shown is now
            // the one for the next level.
            TextBullets();

            // At level 20 the bullet price button is hidden. It is shown again only when the level
            // is 0 or less, so for levels 1 to 19 its active state is left as it already was.
            if (BulletsXP >= 20)
            {
                Button_prices[4].SetActive(false);
            }
            else if (BulletsXP <= 0)
            {
                Button_prices[4].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same mapping as the super-speed row, but for slot 4 and the PriceBullet fields. Level n
    /// shows PriceBullet(n+1) and "(10+n) &gt; (11+n)". For example, BulletsXP 7 shows PriceBullet8
    /// and "17 &gt; 18", and BulletsXP 20 shows an empty price with the MAX label.
    /// </summary>
    private void TextBullets()
    {
        if (BulletsXP == 0)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet1;
            TextUpg[4].text = "10 > 11";
        }
        else if (BulletsXP == 1)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet2;
            TextUpg[4].text = "11 > 12";
        }
        else if (BulletsXP == 2)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet3;
            TextUpg[4].text = "12 > 13";
        }
        else if (BulletsXP == 3)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet4;
            TextUpg[4].text = "13 > 14";
        }
        else if (BulletsXP == 4)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet5;
            TextUpg[4].text = "14 > 15";
        }
        else if (BulletsXP == 5)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet6;
            TextUpg[4].text = "15 > 16";
        }
        else if (BulletsXP == 6)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet7;
            TextUpg[4].text = "16 > 17";
        }
        else if (BulletsXP == 7)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet8;
            TextUpg[4].text = "17 > 18";
        }
        else if (BulletsXP == 8)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet9;
            TextUpg[4].text = "18 > 19";
        }
        else if (BulletsXP == 9)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet10;
            TextUpg[4].text = "19 > 20";
        }
        else if (BulletsXP == 10)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet11;
            TextUpg[4].text = "20 > 21";
        }
        else if (BulletsXP == 11)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet12;
            TextUpg[4].text = "21 > 22";
        }
        else if (BulletsXP == 12)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet13;
            TextUpg[4].text = "22 > 23";
        }
        else if (BulletsXP == 13)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet14;
            TextUpg[4].text = "23 > 24";
        }
        else if (BulletsXP == 14)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet15;
            TextUpg[4].text = "24 > 25";
        }
        else if (BulletsXP == 15)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet16;
            TextUpg[4].text = "25 > 26";
        }
        else if (BulletsXP == 16)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet17;
            TextUpg[4].text = "26 > 27";
        }
        else if (BulletsXP == 17)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet18;
            TextUpg[4].text = "27 > 28";
        }
        else if (BulletsXP == 18)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet19;
            TextUpg[4].text = "28 > 29";
        }
        else if (BulletsXP == 19)
        {
            TEXT_STORE_PRICE[4].text = "" + PriceBullet20;
            TextUpg[4].text = "29 > 30";
        }
        else if (BulletsXP == 20)
        {
            // An empty price string at the maximum level, matching the super-speed row.
            TEXT_STORE_PRICE[4].text = "";
            TextUpg[4].text = "30 > 30  MAX";
        }
    }

    /// <summary>
    /// Handler for the effects toggle. It reads the toggle's current state and mirrors it into
    /// Sound_Enabled as 1 or 0 and into the "GetSoundcOn" key. Unlike the music handler, it starts
    /// or stops no audio here and only records the flag.
    /// </summary>
    public void SoundToggleButtonEvent()    // Звук эффекты
    {
        PlaySound_click_button();

        // isOn already holds the new state when the toggle's event fires, so the saved value
        // matches what the player sees.
        if (soundButton.isOn == true)
        {
            Sound_Enabled = 1;
            PlayerPrefs.SetInt("GetSoundcOn",1);
        }
        else
        {
            Sound_Enabled = 0;
            PlayerPrefs.SetInt("GetSoundcOn",0);
        }
        // Save flushes the key at once instead of waiting for the application to close.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Handler for the music toggle. It stores 1 or 0 in Music_Enabled and under "GetMusicOn", then
    /// plays or stops MenuMusic to match.
    /// </summary>
    public void MusicToggleButtonEvent()        // Звук музыки
    {
        PlaySound_click_button();
        if (musicButton.isOn == true)
        {
            Music_Enabled = 1;
            PlayerPrefs.SetInt("GetMusicOn",1);
        }
        else
        {
            Music_Enabled = 0;
            PlayerPrefs.SetInt("GetMusicOn",0);
        }
        PlayerPrefs.Save();

        // Music_Enabled was set to exactly 1 or 0 just above, so exactly one of these two branches
        // runs.
        if (Music_Enabled == 1)
        {
            MenuMusic.Play();
        }
        else if (Music_Enabled == 0)
        {
            MenuMusic.Stop();
        }
    }

    //------ Панели

    private void UP()
    {
        // One step of a cross-fade from the main menu to level select. Each call lowers one alpha
        // and raises the other by 2 times deltaTime. At 60 frames per second that is about 0.033
        // per call, so a full fade from 1 to 0 takes about 30 calls, roughly half a second when
        // called every frame.
        NAIN_MENU_PANEL.alpha -= 2 * Time.deltaTime;
        SELECT_LEVEL_PANEL.alpha += 2 * Time.deltaTime;

        // A panel that has faded fully out is deactivated, and it is activated again while its
        // alpha is above zero. As a result, the level panel turns on at the first call where its
        // alpha grows past zero.
        if (NAIN_MENU_PANEL.alpha <= 0)
        {
            NAIN_MENU_PANEL.gameObject.SetActive(false); // Панель главного меню
        }
        else
        {
            NAIN_MENU_PANEL.gameObject.SetActive(true); // Панель главного меню
        }
        if (SELECT_LEVEL_PANEL.alpha <= 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
        }
        else
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(true); // Панель выбора уровня
        }
    }

    /// <summary>
    /// Switches to level select at once through SetActive. It leaves both alphas untouched, so the
    /// panel appears with whatever alpha it had last.
    /// </summary>
    public void SELECT_LEVELS_PANEL()
    {
        PlaySound_click_button();
        NAIN_MENU_PANEL.gameObject.SetActive(false); // Панель главного меню
        SELECT_LEVEL_PANEL.gameObject.SetActive(true); // Панель выбора уровня
    }

    public void BACK_SELECT_LEVELS_PANEL()
    {
        PlaySound_click_button();
        NAIN_MENU_PANEL.gameObject.SetActive(true); // Панель главного меню
        SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
    }

    /// <summary>
    /// Before showing the store, it reloads Select_Player from PlayerPrefs. The current field value
    /// is the default, so a missing key leaves it unchanged.
    /// </summary>
    public void STORE_OPEN_PANEL_()
    {
        PlaySound_click_button();
        Select_Player = PlayerPrefs.GetInt("Select_Player", Select_Player);

        NAIN_MENU_PANEL.gameObject.SetActive(false); // Панель главного меню
        STORE_PANEL.gameObject.SetActive(true); // Панель магазина
    }

    /// <summary>
    /// Leaves the store for the main menu. It also closes the platform colour panel and shows its
    /// button again, so the store reopens in its first state.
    /// </summary>
    public void BACK_STORE_PANEL()
    {
        PlaySound_click_button();

        NAIN_MENU_PANEL.gameObject.SetActive(true); // Панель главного меню
        STORE_PANEL.gameObject.SetActive(false); // Панель магазина
        PanelColors1.gameObject.SetActive(false); // Панель Цвета плаатформ
        PanelColorsBK.gameObject.SetActive(true); // КнопкаЦвета

        // Reloads the three indices from PlayerPrefs, each falling back to its current value. Any
        // change made in the store that was not saved is therefore dropped.
        i = PlayerPrefs.GetInt("I_PL", i);
        i2 = PlayerPrefs.GetInt("I2_PL", i2);
        i_plat = PlayerPrefs.GetInt("i_plat", i_plat);

        // GameObject.Find returns only an active object with exactly this name, and only one of
        // them. An inactive object, or a second object with the same name, is not removed here.
        GameObject Destroy1 = GameObject.Find("LEFTPLAT");
        Destroy(Destroy1);
        GameObject Destroy2 = GameObject.Find("LEFTPLAT2");
        Destroy(Destroy2);
        GameObject Destroy3 = GameObject.Find("PLAYER_PLAT");
        Destroy(Destroy3);

        // Destroy takes effect at the end of the frame, so the three objects found above still
        // exist while GetPlayer runs during this call.
        GetPlayer();
    }

    /// <summary>
    /// Hides the main menu and shows the options panel, after the click sound.
    /// </summary>
    public void OPTIONS_OPEN_PANEL_()
    {
        PlaySound_click_button();
        NAIN_MENU_PANEL.gameObject.SetActive(false); // Панель главного меню
        OPTIONS_PANEL.gameObject.SetActive(true); // Панель настроек
    }

    public void BACK_OPTIONS_PANEL()
    {
        PlaySound_click_button();

        NAIN_MENU_PANEL.gameObject.SetActive(true); // Панель главного меню
        OPTIONS_PANEL.gameObject.SetActive(false); // Панель настроек
    }

    /// <summary>
    /// Application.Quit closes the built player and has no effect inside the editor.
    /// </summary>
    public void EXIT_OS()
    {
        Application.Quit();
    }

    /// <summary>
    /// Opens season 1 with no unlock check and no click sound. It hides level select and leaves
    /// only entry 0 of Seson_panel active. The array must have at least eight entries, or the later
    /// indices throw.
    /// </summary>
    public void SELECT_SESON_1()
    {
        SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
        Seson_panel[0].gameObject.SetActive(true); // Панель сезони 1
        Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
        Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
        Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
        Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
        Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
        Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
        Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
    }

    public void SELECT_SESON_2()
    {
        // Season 2 opens only while Seson_2_open equals 0. With any other value, every panel keeps
        // its current state and the call does nothing visible.
        if (Seson_2_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(true); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
        }
    }

    public void SELECT_SESON_3()
    {
        // Same pattern for season 3: it is gated on Seson_3_open being 0, and only entry 2 is left
        // active.
        if (Seson_3_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(true); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
        }
    }

    public void SELECT_SESON_4()
    {
        // Season 4 is gated on Seson_4_open being 0, and only entry 3 ends active.
        if (Seson_4_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(true); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
        }
    }

    public void SELECT_SESON_5()
    {
        // Season 5 is gated on Seson_5_open being 0, and only entry 4 ends active.
        if (Seson_5_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(true); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
        }
    }

    public void SELECT_SESON_6()
    {
        // Season 6 is gated on Seson_6_open being 0, and only entry 5 ends active.
        if (Seson_6_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(true); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
        }
    }

    public void SELECT_SESON_7()
    {
        // Season 7 is gated on Seson_7_open being 0, and only entry 6 ends active.
        if (Seson_7_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(true); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
        }
    }

    public void SELECT_SESON_8()
    {
        // Season 8 is gated on Seson_8_open being 0, and only entry 7 ends active.
        if (Seson_8_open == 0)
        {
            SELECT_LEVEL_PANEL.gameObject.SetActive(false); // Панель выбора уровня
            Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
            Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
            Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
            Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
            Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
            Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
            Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
            Seson_panel[7].gameObject.SetActive(true); // Панель сезони 8
        }
    }

    /// <summary>
    /// Returns from any season to level select by hiding all eight season panels, whichever one was
    /// open, without the click sound.
    /// </summary>
    public void BACK_SELECT_SESON()
    {
        SELECT_LEVEL_PANEL.gameObject.SetActive(true); // Панель выбора уровня
        Seson_panel[0].gameObject.SetActive(false); // Панель сезони 1
        Seson_panel[1].gameObject.SetActive(false); // Панель сезони 2
        Seson_panel[2].gameObject.SetActive(false); // Панель сезони 3
        Seson_panel[3].gameObject.SetActive(false); // Панель сезони 4
        Seson_panel[4].gameObject.SetActive(false); // Панель сезони 5
        Seson_panel[5].gameObject.SetActive(false); // Панель сезони 6
        Seson_panel[6].gameObject.SetActive(false); // Панель сезони 7
        Seson_panel[7].gameObject.SetActive(false); // Панель сезони 8
    }

    private void ChangePanel(CanvasGroup oldPanel, CanvasGroup newPanel)
    {
    }

    private void ChangePanelAlpha(CanvasGroup oldPanel, CanvasGroup newPanel)
    {
        // Raycasts are turned off on the first call, so the old panel stops taking clicks while it
        // is still visible and fading.
        oldPanel.blocksRaycasts = false;
        // Lowers the alpha by 25 times deltaTime per call. At 60 frames per second that is about
        // 0.42 per call, so a panel starting at alpha 1 reaches 0 on the third call. The panel is
        // never deactivated here, only made transparent.
        oldPanel.alpha -= 25 * Time.deltaTime;
    }
    public void OpenStore()
    {
        // Loads the scene named "Menu_Store" by name, which replaces the current scene. The scene
        // must be listed in the build settings for this to work.
        Application.LoadLevel("Menu_Store");
    }

    public void Load_Levels(int LV)
    {
    }
}
