/*
 * Runs the menu store: it spends the shared GameManager_BB.Money balance on a one-off player
 * purchase and on tiered upgrades for lives, shield, platform scale and super speed, and it adds a
 * fixed 250 to the balance. Each upgrade method reads its level counter and takes the price for
 * that level from its own field. Only when the balance covers that price does it deduct the price,
 * raise the level and any effect values, and write them with the balance to PlayerPrefs before
 * calling Save. After each attempt it caps the counters, floors the balance, redraws the labels
 * through a text method and sets the upgrade's button in Button_prices. One slot index links each
 * upgrade's widgets: 0 lives, 1 shield, 2 platform scale, 3 super speed. That index is used for
 * Button_prices and, in the first three, for TEXT_STORE_PRICE and TextUpg.
 */
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using System.Net.NetworkInformation;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static PlayerS;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{


    //==========================================================
    //============  Buy Player  ================================
    public void BuyPlatforma()
    {

        // The purchase goes through only while Select_Player is 0 and the balance covers the fixed
        // cost of 50. Otherwise the method does nothing at all: no deduction and no save.
        // Select_Player is not changed here, so the value stored below is the same 0 that passed
        // this test.
        if (Select_Player == 0 && GameManager_BB.Money >= 50)
        {
            // Example: a balance of 120 becomes 70, while a balance of 49 fails the test above and
            // stays 49.
            GameManager_BB.Money -= 50;

            // The new balance is written under Money_all, the same key every store method in this
            // class writes to. The player purchase and all upgrades therefore share one stored
            // total.
            PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
            // i and i2 are stored as they are at call time under I_PL and I2_PL; this method does
            // not change them.
            PlayerPrefs.SetInt("I_PL", i);
            PlayerPrefs.SetInt("I2_PL", i2);
            PlayerPrefs.SetInt("Select_Player", Select_Player);
            // Save writes the keys set above to disk now rather than waiting for the application
            // to quit, so the deduction is kept even if the game stops right after the purchase.
            PlayerPrefs.Save();
        }


    }
    //==========================================================
    //===========================================================



    //==========================================================
    //============  PLUS MONEY  ================================


    //============  PLUS MONEY For VIDEO  ================================


    public void PlusMoney()
    {
        // The sound call comes first, and nothing guards the credit: each call adds the reward
        // again, so two calls credit it twice.
        PlaySound_click_button();

        // Example: a balance of 30 becomes 280; nothing here caps the total.
        GameManager_BB.Money += 250; // количество денег за просмотр


        // The credit is stored at once under Money_all, so it does not depend on a later purchase
        // to save the balance.
        PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);

        PlayerPrefs.Save();

    }


    //============  PLUS MONEY For VIDEO END ================================



    //==========================================================
    //===========================================================





    //======================  STORE LIVES =================================

    // максимум прокачек 5
    public void BUY_LIVE_STORE()
    {
        // The upgrade can be bought only while LiveXP is below 5; at 5 or above the whole method
        // is skipped, including the sound and the label refresh. LiveXP counts purchases made, and
        // level N is charged the PriceLife field numbered N+1, so each price comes from its own
        // field rather than from a formula.
        if (LiveXP < 5)
        {
            PlaySound_click_button();

            // Example: with LiveXP 0 and a balance of at least PriceLife1, the balance drops by
            // PriceLife1, LiveXP becomes 1 and Lives rises by one. With less money nothing is
            // bought, but the sound has already played and the labels are still refreshed below.
            if (LiveXP == 0)
            {
                if (GameManager_BB.Money >= PriceLife1) // +1
                {
                    GameManager_BB.Money -= PriceLife1;
                    LiveXP++;
                    // The extra life is added on PlayerS, outside this menu class, so it is not
                    // just a store counter.
                    PlayerS.Lives++;
                    // The level, balance and lives are stored under LiveXPP, Money_all and
                    // LivesBall and then saved in one call, so the three stay in step on disk
                    // after each purchase.
                    PlayerPrefs.SetInt("LiveXPP", LiveXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
                    PlayerPrefs.Save();
                }
            }

            else if (LiveXP == 1)
            {
                // This is the same step as level 0 but charged PriceLife2. Only one branch of this
                // chain runs per call, so one press buys at most one level even if the balance
                // covers several.
                if (GameManager_BB.Money >= PriceLife2) // +1
                {
                    GameManager_BB.Money -= PriceLife2;
                    LiveXP++;
                    PlayerS.Lives++;
                    PlayerPrefs.SetInt("LiveXPP", LiveXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
                    PlayerPrefs.Save();
                }

            }

            else if (LiveXP == 2)
            {
                if (GameManager_BB.Money >= PriceLife3) // +1
                {
                    GameManager_BB.Money -= PriceLife3;
                    LiveXP++;
                    PlayerS.Lives++;
                    PlayerPrefs.SetInt("LiveXPP", LiveXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
                    PlayerPrefs.Save();
                }

            }

            else if (LiveXP == 3)
            {
                // Example: with LiveXP 3, a successful buy leaves LiveXP at 4, so the next press
                // is charged PriceLife5 by the branch below.
                if (GameManager_BB.Money >= PriceLife4) // +1
                {
                    GameManager_BB.Money -= PriceLife4;
                    LiveXP++;
                    PlayerS.Lives++;
                    PlayerPrefs.SetInt("LiveXPP", LiveXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
                    PlayerPrefs.Save();
                }

            }


            else if (LiveXP == 4)
            {
                // This is the last level the gate admits. A successful buy here brings LiveXP to
                // 5, which blocks further calls at the top and is the value the code below uses to
                // hide the button.
                if (GameManager_BB.Money >= PriceLife5) // +1
                {
                    GameManager_BB.Money -= PriceLife5;
                    LiveXP++;
                    PlayerS.Lives++;
                    PlayerPrefs.SetInt("LiveXPP", LiveXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
                    PlayerPrefs.Save();
                }

            }


            else if (LiveXP == 5)
            {
                if (GameManager_BB.Money >= PriceLife6) // +1
                {
                    GameManager_BB.Money -= PriceLife6;
                    LiveXP++;
                    PlayerS.Lives++;
                    PlayerPrefs.SetInt("LiveXPP", LiveXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
                    PlayerPrefs.Save();
                }

            }




            //================

            if (LiveXP >= 5)
            {
                // The caps run after the branch has already saved, so they change only the
                // in-memory values that the labels and button below read.
                LiveXP = 5;
            }

            // Lives is held to at most 5 in memory whatever its source, separately from the LiveXP
            // cap above.
            if (PlayerS.Lives >= 5)
            {
                PlayerS.Lives = 5;
            }

            // The balance is floored at 0 in memory. Each branch already checks the balance
            // against the price, so a purchase by itself leaves it at 0 or above.
            if (GameManager_BB.Money <= 0)
            {
                GameManager_BB.Money = 0;
            }




            // The labels are refreshed on every pass through the gate, whether or not anything was
            // bought, so they match the LiveXP this call leaves behind.
            TextStorePrices();

            // The slot 0 button is hidden once the level reaches 5 and shown when the level is 0
            // or less; at levels 1 to 4 its state is left as it was.
            if (LiveXP == 5)
            {
                Button_prices[0].SetActive(false);
            }

            else if (LiveXP <= 0)
            {
                Button_prices[0].SetActive(true);
            }

        }
    }
    //====


    private void TextStorePrices()
    {

        // Each price label shows the cost of the next level: PriceLife1 at LiveXP 0, PriceLife5 at
        // 4, and MAX from 5 on. These are independent ifs, so a LiveXP outside the listed values
        // leaves the text as it was.
        if (LiveXP == 0)
        {
            // Concatenating with an empty string turns the int price into its decimal text for the
            // label.
            TEXT_STORE_PRICE[0].text = "" + PriceLife1;
        }


        if (LiveXP == 1)
        {
            TEXT_STORE_PRICE[0].text = "" + PriceLife2;
        }

        if (LiveXP == 2)
        {
            TEXT_STORE_PRICE[0].text = "" + PriceLife3;
        }


        if (LiveXP == 3)
        {
            TEXT_STORE_PRICE[0].text = "" + PriceLife4;
        }

        if (LiveXP == 4)
        {
            TEXT_STORE_PRICE[0].text = "" + PriceLife5;
        }

        if (LiveXP == 5)
        {
            TEXT_STORE_PRICE[0].text = "MAX";
        }

        if (LiveXP == 6)
        {
            TEXT_STORE_PRICE[0].text = "MAX";
        }





        // The upgrade line shows the displayed level moving from LiveXP+1 to LiveXP+2. A player
        // who has bought nothing sees 1 > 2, and after four purchases sees 5 > 6.
        if (LiveXP == 0)
        {
            TextUpg[0].text = "1 > 2";
        }


        else if
            (LiveXP == 1)
        {
            TextUpg[0].text = "2 > 3";
        }

        else if
            (LiveXP == 2)
        {
            TextUpg[0].text = "3 > 4";
        }

        else if
            (LiveXP == 3)
        {
            TextUpg[0].text = "4 > 5";
        }

        else if
            (LiveXP == 4)
        {
            TextUpg[0].text = "5 > 6";
        }

        else if
            (LiveXP == 5)
        {
            // At LiveXP 5 the line shows the top displayed level, 6, with MAX, matching the price
            // label set to MAX above.
            TextUpg[0].text = "6 > 6     MAX";
        }

        else if
            (LiveXP == 6)
        {
            TextUpg[0].text = "7 > 8";
        }

    }
    //======================  STORE LIVES END =================================





    //======================  STORE SHIELD =================================

    // максимум прокачек 4
    public void BUY_SHIELD_STORE()
    {
        // Shield upgrades stop at four purchases: the gate admits ShieldXP 0 to 3, and level N is
        // charged the PriceShield field numbered N+1. Each purchase raises both ShieldXP and
        // ShieldHit by one.
        if (ShieldXP < 4)
        {
            PlaySound_click_button();

            // Example: ShieldXP 0 and ShieldHit 0 with enough money end with both at 1 and the
            // balance lowered by PriceShield1. The new values are stored under ShieldXPP and
            // ShieldHitT.
            if (ShieldXP == 0)
            {
                if (GameManager_BB.Money >= PriceShield1) // +1
                {
                    GameManager_BB.Money -= PriceShield1;
                    ShieldXP++;
                    // ShieldHit moves in step with ShieldXP here but is stored under its own key.
                    // Code reading ShieldHitT therefore gets this counter, not the level.
                    ShieldHit++;
                    PlayerPrefs.SetInt("ShieldXPP", ShieldXP);
                    PlayerPrefs.SetInt("ShieldHitT", ShieldHit);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }

            else if (ShieldXP == 1)
            {
                if (GameManager_BB.Money >= PriceShield2) // +1
                {
                    GameManager_BB.Money -= PriceShield2;
                    ShieldXP++;
                    ShieldHit++;
                    PlayerPrefs.SetInt("ShieldXPP", ShieldXP);
                    PlayerPrefs.SetInt("ShieldHitT", ShieldHit);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ShieldXP == 2)
            {
                if (GameManager_BB.Money >= PriceShield3) // +1
                {
                    GameManager_BB.Money -= PriceShield3;
                    ShieldXP++;
                    ShieldHit++;
                    PlayerPrefs.SetInt("ShieldXPP", ShieldXP);
                    PlayerPrefs.SetInt("ShieldHitT", ShieldHit);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ShieldXP == 3)
            {
                // Buying at level 3 is the last step the gate allows. It leaves ShieldXP at 4,
                // which hides the button and turns the price label to MAX below.
                if (GameManager_BB.Money >= PriceShield4) // +1
                {
                    GameManager_BB.Money -= PriceShield4;
                    ShieldXP++;
                    ShieldHit++;
                    PlayerPrefs.SetInt("ShieldXPP", ShieldXP);
                    PlayerPrefs.SetInt("ShieldHitT", ShieldHit);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ShieldXP == 4)
            {
                if (GameManager_BB.Money >= PriceShield5) // +1
                {
                    GameManager_BB.Money -= PriceShield5;
                    ShieldXP++;
                    ShieldHit++;
                    PlayerPrefs.SetInt("ShieldXPP", ShieldXP);
                    PlayerPrefs.SetInt("ShieldHitT", ShieldHit);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }


            //================

            if (ShieldXP >= 5)
            {
                // Both shield caps apply after the values were saved, so they touch only the
                // in-memory counters; any value under 5 passes through unchanged.
                ShieldXP = 5;
            }


            if (ShieldHit >= 5)
            {
                ShieldHit = 5;
            }


            // This is the same floor as in the lives store: the balance is kept at 0 or above in
            // memory.
            if (GameManager_BB.Money <= 0)
            {
                GameManager_BB.Money = 0;
            }




            // The slot 1 labels are redrawn from the updated ShieldXP before the button state is
            // set.
            TextStorePricesShield();

            // The slot 1 button is hidden at ShieldXP 4, the level where the gate stops, and shown
            // at 0 or below; levels 1 to 3 leave it as it was.
            if (ShieldXP == 4)
            {
                Button_prices[1].SetActive(false);
            }

            else if (ShieldXP <= 0)
            {
                Button_prices[1].SetActive(true);
            }

        }
    }
    //====


    private void TextStorePricesShield()
    {

        // Price and upgrade text are set together for each level. At ShieldXP 2 the label reads
        // PriceShield3 and 3 > 4, and at 4 the price reads MAX and the upgrade reads 5 > 5 MAX.
        // Any level not listed leaves both texts as they were.
        if (ShieldXP == 0)
        {
            TEXT_STORE_PRICE[1].text = "" + PriceShield1;
            TextUpg[1].text = "1 > 2";
        }


        if (ShieldXP == 1)
        {
            TEXT_STORE_PRICE[1].text = "" + PriceShield2;
            TextUpg[1].text = "2 > 3";
        }

        if (ShieldXP == 2)
        {
            TEXT_STORE_PRICE[1].text = "" + PriceShield3;
            TextUpg[1].text = "3 > 4";
        }

        if (ShieldXP == 3)
        {
            TEXT_STORE_PRICE[1].text = "" + PriceShield4;
            TextUpg[1].text = "4 > 5";
        }


        if (ShieldXP == 4)
        {
            TEXT_STORE_PRICE[1].text = "MAX";
            TextUpg[1].text = "5 > 5     MAX";
        }

        if (ShieldXP == 5)
        {
            TEXT_STORE_PRICE[1].text = "MAX";
            TextUpg[1].text = "6 MAX";
        }




    }
    //======================  STORE SHIELD END =================================








    //======================  STORE SCALE PLATFORM =================================


    // максимум прокачек 9
    public void BUY_SCALE_STORE()
    {
        // Platform scale allows nine purchases: ScalePlatXP 0 to 8 pass the gate, and level N is
        // charged the PriceScale field numbered N+1. Each purchase raises the stored maximum scale
        // and moves the two stored positions further apart.
        if (ScalePlatXP < 9)
        {
            PlaySound_click_button();

            // Only this first level also requires a positive balance; the single & evaluates both
            // sides. When this test fails at level 0, none of the later branches match either, so
            // the press buys nothing.
            if (ScalePlatXP == 0 & GameManager_BB.Money > 0)
            {
                if (GameManager_BB.Money >= PriceScale1) // +1
                {
                    GameManager_BB.Money -= PriceScale1;
                    ScalePlatXP++;
                    // Each level adds 0.07 to ScalePlatfMax, so after all nine purchases it is
                    // 0.63 above its starting value, apart from float rounding from the repeated
                    // 0.07f additions.
                    ScalePlatfMax += 0.07f;

                    // PosP_X moves down and PosP_X2 moves up by 0.04 per level, so the gap between
                    // them grows by 0.08. After nine purchases PosP_X is 0.36 lower and PosP_X2 is
                    // 0.36 higher than where they started, and each is written under its own key
                    // right after it changes.
                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    // The level, the new maximum scale and the balance are stored, then everything
                    // is saved in one Save call, so the positions written above reach disk
                    // together with them.
                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }

            else if (ScalePlatXP == 1)
            {
                if (GameManager_BB.Money >= PriceScale2) // +1
                {
                    GameManager_BB.Money -= PriceScale2;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 2)
            {
                // Example: at ScalePlatXP 2 with enough money, the balance drops by PriceScale3
                // and the level becomes 3. ScalePlatfMax, PosP_X and PosP_X2 have now moved by
                // 0.21, -0.12 and +0.12 in total from their level-0 values.
                if (GameManager_BB.Money >= PriceScale3) // +1
                {
                    GameManager_BB.Money -= PriceScale3;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 3)
            {
                if (GameManager_BB.Money >= PriceScale4) // +1
                {
                    GameManager_BB.Money -= PriceScale4;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 4)
            {
                if (GameManager_BB.Money >= PriceScale5) // +1
                {
                    GameManager_BB.Money -= PriceScale5;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 5)
            {
                if (GameManager_BB.Money >= PriceScale6) // +1
                {
                    GameManager_BB.Money -= PriceScale6;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 6)
            {
                if (GameManager_BB.Money >= PriceScale7) // +1
                {
                    GameManager_BB.Money -= PriceScale7;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 7)
            {
                if (GameManager_BB.Money >= PriceScale8) // +1
                {
                    GameManager_BB.Money -= PriceScale8;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 8)
            {
                // Level 8 is the last level the gate admits. Buying here sets ScalePlatXP to 9,
                // which hides the slot 2 button and shows MAX below.
                if (GameManager_BB.Money >= PriceScale9) // +1
                {
                    GameManager_BB.Money -= PriceScale9;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (ScalePlatXP == 9)
            {
                if (GameManager_BB.Money >= PriceScale10) // +1
                {
                    GameManager_BB.Money -= PriceScale10;
                    ScalePlatXP++;
                    ScalePlatfMax += 0.07f;

                    PosP_X -= 0.04f;
                    PlayerPrefs.SetFloat("PosP_X", PosP_X);

                    PosP_X2 += 0.04f;
                    PlayerPrefs.SetFloat("PosP_X2", PosP_X2);

                    PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
                    PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }


            //================

            if (ScalePlatXP >= 9)
            {
                // The level cap and the balance floor below act only on memory, after the branch
                // has saved.
                ScalePlatXP = 9;
            }

            if (GameManager_BB.Money <= 0)
            {
                GameManager_BB.Money = 0;
            }




            // The slot 2 labels are redrawn from the updated level before the button is toggled.
            TextStorePricesScale();

            // The slot 2 button hides at level 9 and shows at 0 or less; levels 1 to 8 keep its
            // current state.
            if (ScalePlatXP == 9)
            {
                Button_prices[2].SetActive(false);
            }

            else if (ScalePlatXP <= 0)
            {
                Button_prices[2].SetActive(true);
            }

        }
    }
    //====


    private void TextStorePricesScale()
    {

        // Each level shows the next price and the displayed step from ScalePlatXP+1 to
        // ScalePlatXP+2. At ScalePlatXP 5 the price is PriceScale6 and the step reads 6 > 7; at 9
        // the price is MAX and the step reads 10 > 10 MAX.
        if (ScalePlatXP == 0)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale1;
            TextUpg[2].text = "1 > 2";
        }


        if (ScalePlatXP == 1)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale2;
            TextUpg[2].text = "2 > 3";
        }

        if (ScalePlatXP == 2)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale3;
            TextUpg[2].text = "3 > 4";
        }

        if (ScalePlatXP == 3)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale4;
            TextUpg[2].text = "4 > 5";
        }


        if (ScalePlatXP == 4)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale5;
            TextUpg[2].text = "5 > 6";
        }

        if (ScalePlatXP == 5)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale6;
            TextUpg[2].text = "6 > 7";
        }


        if (ScalePlatXP == 6)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale7;
            TextUpg[2].text = "7 > 8";
        }

        if (ScalePlatXP == 7)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale8;
            TextUpg[2].text = "8 > 9";
        }

        if (ScalePlatXP == 8)
        {
            TEXT_STORE_PRICE[2].text = "" + PriceScale9;
            TextUpg[2].text = "9 > 10";
        }

        if (ScalePlatXP == 9)
        {
            TEXT_STORE_PRICE[2].text = "MAX";
            TextUpg[2].text = "10 > 10     MAX";
        }




    }
    //======================  STORE SCALE PLATFORM END =================================







    //======================  SUPER SPEED BALL  =================================


    // максимум прокачек 20
    public void BUY_SUPERSPEED_STORE()
    {
        // Super speed can be bought twenty times: levels 0 to 19 pass this gate, and level N is
        // charged the PriceSupSpeed field numbered N+1. Unlike the other upgrades, a purchase here
        // changes only the level counter and the balance; no effect value is computed in this
        // method.
        if (Super_SpeedXP < 20)
        {
            PlaySound_click_button();

            // Example: Super_SpeedXP 0 with a balance covering PriceSupSpeed1 ends at level 1. The
            // new level is saved under SuperSpeedXP and the balance under Money_all, and one press
            // buys at most one level.
            if (Super_SpeedXP == 0)
            {
                if (GameManager_BB.Money >= PriceSupSpeed1) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed1;
                    Super_SpeedXP++;


                    // The key SuperSpeedXP is spelled differently from the field Super_SpeedXP, so
                    // code loading this level has to use the key exactly as written here.
                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }
            }

            else if (Super_SpeedXP == 1)
            {
                if (GameManager_BB.Money >= PriceSupSpeed2) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed2;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 2)
            {
                if (GameManager_BB.Money >= PriceSupSpeed3) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed3;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 3)
            {
                if (GameManager_BB.Money >= PriceSupSpeed4) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed4;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }


            else if (Super_SpeedXP == 4)
            {
                if (GameManager_BB.Money >= PriceSupSpeed5) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed5;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 5)
            {
                if (GameManager_BB.Money >= PriceSupSpeed6) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed6;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 6)
            {
                if (GameManager_BB.Money >= PriceSupSpeed7) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed7;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 7)
            {
                if (GameManager_BB.Money >= PriceSupSpeed8) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed8;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 8)
            {
                if (GameManager_BB.Money >= PriceSupSpeed9) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed9;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 9)
            {
                // From level 9 on the price fields have two-digit numbers, but the pattern holds:
                // level 9 pays PriceSupSpeed10.
                if (GameManager_BB.Money >= PriceSupSpeed10) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed10;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 10)
            {
                if (GameManager_BB.Money >= PriceSupSpeed11) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed11;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 11)
            {
                if (GameManager_BB.Money >= PriceSupSpeed12) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed12;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 12)
            {
                if (GameManager_BB.Money >= PriceSupSpeed13) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed13;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 13)
            {
                if (GameManager_BB.Money >= PriceSupSpeed14) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed14;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 14)
            {
                if (GameManager_BB.Money >= PriceSupSpeed15) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed15;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 15)
            {
                if (GameManager_BB.Money >= PriceSupSpeed16) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed16;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 16)
            {
                if (GameManager_BB.Money >= PriceSupSpeed17) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed17;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 17)
            {
                if (GameManager_BB.Money >= PriceSupSpeed18) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed18;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 18)
            {
                if (GameManager_BB.Money >= PriceSupSpeed19) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed19;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }

            else if (Super_SpeedXP == 19)
            {
                // Level 19 is the last level the gate admits. A purchase here sets the level to
                // 20, which hides the slot 3 button below.
                if (GameManager_BB.Money >= PriceSupSpeed20) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed20;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }


            else if (Super_SpeedXP == 20)
            {
                if (GameManager_BB.Money >= PriceSupSpeed21) // +1
                {
                    GameManager_BB.Money -= PriceSupSpeed21;
                    Super_SpeedXP++;


                    PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
                    PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
                    PlayerPrefs.Save();
                }

            }




            //================


            if (Super_SpeedXP >= 20)
            {
                // The cap and the balance floor act on the in-memory values, after the save inside
                // the branch.
                Super_SpeedXP = 20;
            }

            if (GameManager_BB.Money <= 0)
            {
                GameManager_BB.Money = 0;
            }




            // TextSuperSpeedBall is called with the updated level before the slot 3 button state
            // is decided.
            TextSuperSpeedBall();

            // The slot 3 button hides at level 20 and shows at 0 or less; in between its state is
            // left unchanged.
            if (Super_SpeedXP == 20)
            {
                Button_prices[3].SetActive(false);
            }

            else if (Super_SpeedXP <= 0)
            {
                Button_prices[3].SetActive(true);
            }

        }
    }
    //====



    //======================  SUPER SPEED BALL END =================================















}
