/*
 * Drives a menu screen with 20 player entries and a colour panel that can be unlocked. On every
 * 25th frame, Update refreshes the money and counter labels and calls UpdateTextSelectBuy for the
 * "MY"/"SELECT" caption. It then sets the activate and buy buttons for the entry at Select_Player
 * from that entry's OpenPlayer flag. On every frame it also shows the loading panel and fades out
 * the black screen. COLOR_OPEN_BUY spends 100 of GameManager_BB.Money to lower OpenColorsPanel and
 * stores both in PlayerPrefs; the other colour methods only switch which panel or grid is visible.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    /// <summary>
    /// Unity calls this once per frame. Only the label and button refresh is limited to every 25th
    /// frame; the loading and fade code below runs on each frame, so the fade stays smooth.
    /// </summary>
    private void Update()
    {
        // Time.frameCount % 25 is 0 on frames 0, 25, 50 and so on. At 60 frames per second the
        // refresh runs about 2.4 times a second, so a change to Money or Select_Player can take up
        // to 24 frames to appear.
        if ((Time.frameCount % 25) == 0)
        {
            // Concatenating with "" turns the number into its string form; a Money of 1250 shows
            // as "1250".
            MMoneyText.text = "" + GameManager_BB.Money;
            // Builds the counter as the value of i over a fixed 15; an i of 3 yields "3/15".
            CurentPlatformaT.text = "" + i + "/15";
            // This runs before the player region. Wherever that region sets ButActivePlayer for
            // the same index in the same tick, the region's value is the one left visible. The
            // caption text set here is not touched again.
            UpdateTextSelectBuy();

            #region Player!
            //СМОТРИМ ОТКРЫТ ИГРОК ИЛИ НЕТ
            
            //Выбран и ОТКРЫТ ПЕРВЫЙ ИГРОК
            if (Select_Player == 0 && OpenPlayer1 == 0)
            {
                // An OpenPlayer flag of 0 counts as unlocked: the activate button shows and the
                // buy button hides. Index 0 has only this branch, so when OpenPlayer1 is non-zero
                // neither button changes here and the state from UpdateTextSelectBuy remains.
                ButActivePlayer.SetActive(true);
                ButBuyPlayer.SetActive(false);
            }
        
            //Выбран и ОТКРЫТ ВТОРОЙ ИГРОК
            if (Select_Player == 1)
            {                                                  
                // Indices 1 to 17 each read OpenPlayer and PricePlatforma with the number one
                // higher; Select_Player 4 reads OpenPlayer5 and PricePlatforma5. The two checks
                // are == 0 and != 0, so exactly one branch runs for any flag value.
                if (OpenPlayer2 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
            
                if (OpenPlayer2 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    // Any non-zero flag counts as locked: the buy button shows and the price label
                    // gets the matching price field. The label is written only in locked branches,
                    // so when an unlocked entry is selected it keeps the last price written.
                    Text_PricePlatforma.text = "" + PricePlatforma2;
                }
                
            }    
        
            //Выбран и ОТКРЫТ ТРЕТИЙ ИГРОК
            if (Select_Player == 2)
            {
                if (OpenPlayer3 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer3 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    // The same pattern repeats for each index. Adding an entry needs a new block
                    // here, a matching pair in UpdateTextSelectBuy, and a change to the fixed 15
                    // in the counter label if that should follow.
                    Text_PricePlatforma.text = "" + PricePlatforma3;
                }
                
            }     
        
            //Выбран и ОТКРЫТ ЧЕТВЕРТЫЙ ИГРОК
            if (Select_Player == 3)
            {
                if (OpenPlayer4 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer4 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma4;
                }
                
            }     
        
            //Выбран и ОТКРЫТ ПЯТЫЙ ИГРОК
            if (Select_Player == 4)
            {
                if (OpenPlayer5 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer5 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma5;
                }
                
            }     
        
            //Выбран и ОТКРЫТ ШЕСТОЙ ИГРОК
            if (Select_Player == 5)
            {
                if (OpenPlayer6 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer6 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma6;
                }
                
            }     
        
            //Выбран и ОТКРЫТ СЕДЬМОЙ ИГРОК
            if (Select_Player == 6)
            {
                if (OpenPlayer7 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer7 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma7;
                }
                
            }     
        
            //Выбран и ОТКРЫТ ВОСЬМОЙ ИГРОК
            if (Select_Player == 7)
            {
                if (OpenPlayer8 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer8 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma8;
                }
                
            }     
            
            //Выбран и ОТКРЫТ ДЕВЯТЫЙ ИГРОК
            if (Select_Player == 8)
            {
                if (OpenPlayer9 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer9 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma9;
                }
                
            }     
            
            //Выбран и ОТКРЫТ ДЕСЯТЫЙ ИГРОК
            if (Select_Player == 9)
            {
                if (OpenPlayer10 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer10 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma10;
                }
                
            }     
        
            //Выбран и ОТКРЫТ 11 ИГРОК
            if (Select_Player == 10)
            {
                if (OpenPlayer11 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer11 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma11;
                }
                
            }     
        
            //Выбран и ОТКРЫТ 12 ИГРОК
            if (Select_Player == 11)
            {
                if (OpenPlayer12 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer12 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma12;
                }
                
            }     
        
            //Выбран и ОТКРЫТ 13 ИГРОК
            if (Select_Player == 12)
            {
                if (OpenPlayer13 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer13 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma13;
                }
                
            }     
        
            //Выбран и ОТКРЫТ 14 ИГРОК
            if (Select_Player == 13)
            {
                if (OpenPlayer14 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer14 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma14;
                }
                
            }     
        
            //Выбран и ОТКРЫТ 15 ИГРОК
            if (Select_Player == 14)
            {
                if (OpenPlayer15 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer15 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma15;
                }
                
            }     
        
            //Выбран и ОТКРЫТ 16 ИГРОК
            if (Select_Player == 15)
            {
                if (OpenPlayer16 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer16 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma16;
                }
                
            }    
        
            //Выбран и ОТКРЫТ 17 ИГРОК
            if (Select_Player == 16)
            {
                if (OpenPlayer17 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer17 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma17;
                }
                
            }    
        
            //Выбран и ОТКРЫТ 18 ИГРОК
            if (Select_Player == 17)
            {
                if (OpenPlayer18 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer18 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    Text_PricePlatforma.text = "" + PricePlatforma18;
                }
                
            }    
        
        
            //Выбран и ОТКРЫТ 19 ИГРОК
            if (Select_Player == 18)
            {
                if (OpenPlayer19 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer19 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    // For index 18 the shown price is the literal 400 written here, not a
                    // PricePlatforma field, so editing a price field does not change this label.
                    Text_PricePlatforma.text = "" + 400;
                }
                
            }    
        
            //Выбран и ОТКРЫТ 20 ИГРОК
            if (Select_Player == 19)
            {
                if (OpenPlayer20 == 0)
                {
                    ButActivePlayer.SetActive(true);
                    ButBuyPlayer.SetActive(false);
                }              
            
                if (OpenPlayer20 != 0)
                {
                    ButActivePlayer.SetActive(false);
                    ButBuyPlayer.SetActive(true);
                    // Index 19 likewise shows the literal 410. A Select_Player outside 0 to 19
                    // matches no block and leaves both buttons and the price label as they were.
                    Text_PricePlatforma.text = "" + 410;
                }
                
            }    
            #endregion
        }

        // Runs every frame. Only the value 1 shows the panel, and nothing in this method hides it
        // again.
        if (Loading_true == 1)
        {
            Loading_PANEL.gameObject.SetActive(true);
        }
        // Unity objects compare as false once destroyed, so after the Destroy below takes effect
        // this block stops running and AlphaBS2 no longer changes.
        if (BlackScreenM)
        {
            // The alpha is applied before the decrement, so each frame shows the value computed on
            // the previous frame.
            BlackScreenM.alpha = AlphaBS2;
            // Subtracting 0.5 per second, scaled by frame time, keeps the fade rate independent of
            // frame rate. Starting from 1 it reaches 0 after about 2 seconds; at 0.016 s per frame
            // it drops by 0.008 each frame.
            AlphaBS2 -= 0.5f * Time.deltaTime;

            // Once the value reaches or passes zero it is pinned to 0, so it never goes negative,
            // and the fading object is removed from the scene.
            if (AlphaBS2 <= 0)
            {
                AlphaBS2 = 0;
                Destroy(BlackScreenM.gameObject);
            }
        }
    }

    /// <summary>
    /// Spends a fixed 100 of GameManager_BB.Money to lower OpenColorsPanel by one, then refreshes
    /// the colour button from the stored value. With OpenColorsPanel 1 and Money 250, Money becomes
    /// 150, OpenColorsPanel becomes 0, the button gets SpriteCBI[0] and the price is hidden. With
    /// Money 90 nothing is spent and only the button refresh runs.
    /// </summary>
    public void COLOR_OPEN_BUY()
    {

        // ПОКУПКА С бабакса !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!ХЫЙЫЫЫЫЫЫЫ!
        if (OpenColorsPanel >= 1 && GameManager_BB.Money >= 100)
        {
            // Both conditions must hold, OpenColorsPanel at least 1 and Money at least 100, so
            // this purchase can never push Money below zero.
            GameManager_BB.Money -= 100;
            // The new balance is written under "Money_all" at once, so the spend is kept across
            // restarts.
            PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);

            // The lowered counter is stored under "OpenColorsPanel1", the same key read back
            // below.
            OpenColorsPanel -= 1;
            PlayerPrefs.SetInt("OpenColorsPanel1", OpenColorsPanel);

            // PlayerPrefs.Save writes both values to disk together instead of waiting for the
            // application to quit.
            PlayerPrefs.Save();

            if (OpenColorsPanel <= 0)
                OpenColorsPanel = 0;
            if (OpenColorsPanel >= 1)
                OpenColorsPanel = 1;
        }

        // Reads the counter back from PlayerPrefs, using the in-memory value as the default if the
        // key has never been written. The button below therefore reflects the stored state whether
        // or not a purchase happened.
        OpenColorsPanel = PlayerPrefs.GetInt("OpenColorsPanel1", OpenColorsPanel);

        // A value of 0 means unlocked: SpriteCBI[0] shows and the price element is hidden. Any
        // other value shows SpriteCBI[1] with the price, so SpriteCBI needs at least two entries.
        if (OpenColorsPanel == 0)
        {
            ColorButtonImage.sprite = SpriteCBI[0];
            PriceColorButton.SetActive(false);
        }
        else
        {
            ColorButtonImage.sprite = SpriteCBI[1];
            PriceColorButton.SetActive(true);
        }
    }

    /// <summary>
    /// Sets the colour button sprite with the same 0-or-other rule as COLOR_OPEN_BUY, but without
    /// rereading PlayerPrefs. It opens the first colour panel only when OpenColorsPanel is 0;
    /// otherwise only the sprite changes.
    /// </summary>
    public void COLOR_PANEL_1_OPEN()
    {
        //проверим открыли или нет!
        if (OpenColorsPanel == 0)
        {
            ColorButtonImage.sprite = SpriteCBI[0];
        }
        else
        {
            ColorButtonImage.sprite = SpriteCBI[1];


        }

        //если не открыто!
        if (OpenColorsPanel == 0)
        {
            // Showing PanelColors1 hides PanelColorsBK, so only one of the two is visible;
            // COLOR_PANEL_1_CLOSE reverses both.
            this.PanelColors1.gameObject.SetActive(true);
            this.PanelColorsBK.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Unlike the first panel, the second opens with no check on OpenColorsPanel.
    /// </summary>
    public void COLOR_PANEL_2_OPEN()
    {
        this.PanelColors2.gameObject.SetActive(true);
        this.PanelColorsBK.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the first colour panel and shows PanelColorsBK again, leaving PanelColors2 as it is.
    /// </summary>
    public void COLOR_PANEL_1_CLOSE()
    {
        this.PanelColors1.gameObject.SetActive(false);
        this.PanelColorsBK.gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides the second colour panel and shows PanelColorsBK again, leaving PanelColors1 as it is.
    /// </summary>
    public void COLOR_PANEL_2_CLOSE()
    {
        this.PanelColors2.gameObject.SetActive(false);
        this.PanelColorsBK.gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows the first colour grid and hides the second, then copies the world position of
    /// SelectColBut[0] to the selection marker. SelectColBut needs at least one entry here and two
    /// for COLOR_GRID_2.
    /// </summary>
    public void COLOR_GRID_1()
    {
        GridColors1.gameObject.SetActive(true);
        GridColors2.gameObject.SetActive(false);
        SelectColButActive.transform.position = SelectColBut[0].transform.position;

    }

    /// <summary>
    /// Mirror of COLOR_GRID_1: exactly one grid stays visible, and the marker moves to
    /// SelectColBut[1].
    /// </summary>
    public void COLOR_GRID_2()
    {
        GridColors1.gameObject.SetActive(false);
        GridColors2.gameObject.SetActive(true);
        SelectColButActive.transform.position = SelectColBut[1].transform.position;

    }

    /// <summary>
    /// Sets the caption to "MY" and shows the activate button when the selected entry's
    /// ActivePlayer flag is 1. When the flag is 0 it sets "SELECT" and hides the button. Any other
    /// flag value, or a Select_Player outside 0 to 19, leaves caption and button unchanged. It is
    /// called only from the throttled part of Update.
    /// </summary>
    void UpdateTextSelectBuy()
    {
        // The single & evaluates both comparisons, which for plain int tests gives the same result
        // as &&. Each block tests a different index-and-flag pair, so at most one block runs per
        // call.
        if (Select_Player == 0 & ActivePlayer1 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 0 & ActivePlayer1 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }

        // Index n reads ActivePlayer n+1; Select_Player 1 reads ActivePlayer2, the same offset
        // Update uses for OpenPlayer.
        if (Select_Player == 1 & ActivePlayer2 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 1 & ActivePlayer2 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 2 & ActivePlayer3 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 2 & ActivePlayer3 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 3 & ActivePlayer4 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 3 & ActivePlayer4 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 4 & ActivePlayer5 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 4 & ActivePlayer5 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 5 & ActivePlayer6 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 5 & ActivePlayer6 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 6 & ActivePlayer7 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 6 & ActivePlayer7 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 7 & ActivePlayer8 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 7 & ActivePlayer8 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 8 & ActivePlayer9 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 8 & ActivePlayer9 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 9 & ActivePlayer10 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 9 & ActivePlayer10 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 10 & ActivePlayer11 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 10 & ActivePlayer11 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 11 & ActivePlayer12 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 11 & ActivePlayer12 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 12 & ActivePlayer13 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 12 & ActivePlayer13 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 13 & ActivePlayer14 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 13 & ActivePlayer14 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 14 & ActivePlayer15 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 14 & ActivePlayer15 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 15 & ActivePlayer16 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 15 & ActivePlayer16 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 16 & ActivePlayer17 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 16 & ActivePlayer17 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 17 & ActivePlayer18 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 17 & ActivePlayer18 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        if (Select_Player == 18 & ActivePlayer19 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 18 & ActivePlayer19 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
        // Index 19 with ActivePlayer20 is the highest entry handled here, matching the last block
        // in Update.
        if (Select_Player == 19 & ActivePlayer20 == 1)
        {
            BUY_SELECT_PLAYER_TEXT.text = "MY";
            ButActivePlayer.SetActive(true);
        }
        if (Select_Player == 19 & ActivePlayer20 == 0)
        {
            BUY_SELECT_PLAYER_TEXT.text = "SELECT";
            ButActivePlayer.SetActive(false);
        }
    }
}
