/*
 * Resets the saved game progress to its starting values and then closes the application.
 * DELETE_SAVE writes a fixed value under every PlayerPrefs key it knows: level and season flags,
 * money, upgrade counters, character unlock and selection flags, audio settings and two blocks of
 * R/G/B values. Where a matching field exists on this class or on GameManager_BB, PlayerS or
 * BONUS_MANAGER, that field is set first and the same value is then stored, so memory and storage
 * agree. The order is fixed: all writes, then one PlayerPrefs.Save, then the panel is hidden, then
 * Application.Quit.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Common;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    /// <summary>
    /// Takes no input and does not read any stored value, so the result is the same whatever the
    /// current save holds. Every key is overwritten rather than deleted, so a later
    /// PlayerPrefs.GetInt or GetFloat finds these values and not its own default argument. The key
    /// strings must match, character for character, the keys used wherever these values are loaded,
    /// including spellings such as "GetSoundcOn", "ShieldXPP" and "ShieldHitT".
    /// </summary>
    public void DELETE_SAVE()
    {

        // The click sound is started before any writes, so it plays even though the application
        // quits at the end of this method.
        PlaySound_click_button();
        // The 240 LEVEL keys follow one pattern: the first key of each run of 30 gets 0 and the
        // other 29 get 1. The keys that get 0 are 1 + 30k for k = 0 to 7, which is eight keys: 1,
        // 31, 61, 91, 121, 151, 181 and 211. For example, LEVEL61 = 1 + 30·2 gets 0, and LEVEL62
        // gets 1.
        PlayerPrefs.SetInt("LEVEL1",0);
        PlayerPrefs.SetInt("LEVEL2", 1);
        PlayerPrefs.SetInt("LEVEL3", 1);
        PlayerPrefs.SetInt("LEVEL4", 1);
        PlayerPrefs.SetInt("LEVEL5", 1);
        PlayerPrefs.SetInt("LEVEL6", 1);
        PlayerPrefs.SetInt("LEVEL7", 1);
        PlayerPrefs.SetInt("LEVEL8", 1);
        PlayerPrefs.SetInt("LEVEL9", 1);
        PlayerPrefs.SetInt("LEVEL10", 1);
        PlayerPrefs.SetInt("LEVEL11", 1);
        PlayerPrefs.SetInt("LEVEL12", 1);
        PlayerPrefs.SetInt("LEVEL13", 1);
        PlayerPrefs.SetInt("LEVEL14", 1);
        PlayerPrefs.SetInt("LEVEL15", 1);
        PlayerPrefs.SetInt("LEVEL16", 1);
        PlayerPrefs.SetInt("LEVEL17", 1);
        PlayerPrefs.SetInt("LEVEL18", 1);
        PlayerPrefs.SetInt("LEVEL19", 1);
        PlayerPrefs.SetInt("LEVEL20", 1);
        PlayerPrefs.SetInt("LEVEL21", 1);
        PlayerPrefs.SetInt("LEVEL22", 1);
        PlayerPrefs.SetInt("LEVEL23", 1);
        PlayerPrefs.SetInt("LEVEL24", 1);
        PlayerPrefs.SetInt("LEVEL25", 1);
        PlayerPrefs.SetInt("LEVEL26", 1);
        PlayerPrefs.SetInt("LEVEL27", 1);
        PlayerPrefs.SetInt("LEVEL28", 1);
        PlayerPrefs.SetInt("LEVEL29", 1);
        PlayerPrefs.SetInt("LEVEL30", 1);
        PlayerPrefs.SetInt("LEVEL31", 0);
        PlayerPrefs.SetInt("LEVEL32", 1);
        PlayerPrefs.SetInt("LEVEL33", 1);
        PlayerPrefs.SetInt("LEVEL34", 1);
        PlayerPrefs.SetInt("LEVEL35", 1);
        PlayerPrefs.SetInt("LEVEL36", 1);
        PlayerPrefs.SetInt("LEVEL37", 1);
        PlayerPrefs.SetInt("LEVEL38", 1);
        PlayerPrefs.SetInt("LEVEL39", 1);
        PlayerPrefs.SetInt("LEVEL40", 1);
        PlayerPrefs.SetInt("LEVEL41", 1);
        PlayerPrefs.SetInt("LEVEL42", 1);
        PlayerPrefs.SetInt("LEVEL43", 1);
        PlayerPrefs.SetInt("LEVEL44", 1);
        PlayerPrefs.SetInt("LEVEL45", 1);
        PlayerPrefs.SetInt("LEVEL46", 1);
        PlayerPrefs.SetInt("LEVEL47", 1);
        PlayerPrefs.SetInt("LEVEL48", 1);
        PlayerPrefs.SetInt("LEVEL49", 1);
        PlayerPrefs.SetInt("LEVEL50", 1);
        PlayerPrefs.SetInt("LEVEL51", 1);
        PlayerPrefs.SetInt("LEVEL52", 1);
        PlayerPrefs.SetInt("LEVEL53", 1);
        PlayerPrefs.SetInt("LEVEL54", 1);
        PlayerPrefs.SetInt("LEVEL55", 1);
        PlayerPrefs.SetInt("LEVEL56", 1);
        PlayerPrefs.SetInt("LEVEL57", 1);
        PlayerPrefs.SetInt("LEVEL58", 1);
        PlayerPrefs.SetInt("LEVEL59", 1);
        PlayerPrefs.SetInt("LEVEL60", 1);
        PlayerPrefs.SetInt("LEVEL61", 0);
        PlayerPrefs.SetInt("LEVEL62", 1);
        PlayerPrefs.SetInt("LEVEL63", 1);
        PlayerPrefs.SetInt("LEVEL64", 1);
        PlayerPrefs.SetInt("LEVEL65", 1);
        PlayerPrefs.SetInt("LEVEL66", 1);
        PlayerPrefs.SetInt("LEVEL67", 1);
        PlayerPrefs.SetInt("LEVEL68", 1);
        PlayerPrefs.SetInt("LEVEL69", 1);
        PlayerPrefs.SetInt("LEVEL70", 1);
        PlayerPrefs.SetInt("LEVEL71", 1);
        PlayerPrefs.SetInt("LEVEL72", 1);
        PlayerPrefs.SetInt("LEVEL73", 1);
        PlayerPrefs.SetInt("LEVEL74", 1);
        PlayerPrefs.SetInt("LEVEL75", 1);
        PlayerPrefs.SetInt("LEVEL76", 1);
        PlayerPrefs.SetInt("LEVEL77", 1);
        PlayerPrefs.SetInt("LEVEL78", 1);
        PlayerPrefs.SetInt("LEVEL79", 1);
        PlayerPrefs.SetInt("LEVEL80", 1);
        PlayerPrefs.SetInt("LEVEL81", 1);
        PlayerPrefs.SetInt("LEVEL82", 1);
        PlayerPrefs.SetInt("LEVEL83", 1);
        PlayerPrefs.SetInt("LEVEL84", 1);
        PlayerPrefs.SetInt("LEVEL85", 1);
        PlayerPrefs.SetInt("LEVEL86", 1);
        PlayerPrefs.SetInt("LEVEL87", 1);
        PlayerPrefs.SetInt("LEVEL88", 1);
        PlayerPrefs.SetInt("LEVEL89", 1);
        PlayerPrefs.SetInt("LEVEL90", 1);
        PlayerPrefs.SetInt("LEVEL91", 0);
        PlayerPrefs.SetInt("LEVEL92", 1);
        PlayerPrefs.SetInt("LEVEL93", 1);
        PlayerPrefs.SetInt("LEVEL94", 1);
        PlayerPrefs.SetInt("LEVEL95", 1);
        PlayerPrefs.SetInt("LEVEL96", 1);
        PlayerPrefs.SetInt("LEVEL97", 1);
        PlayerPrefs.SetInt("LEVEL98", 1);
        PlayerPrefs.SetInt("LEVEL99", 1);
        PlayerPrefs.SetInt("LEVEL100", 1);
        PlayerPrefs.SetInt("LEVEL101", 1);
        PlayerPrefs.SetInt("LEVEL102", 1);
        PlayerPrefs.SetInt("LEVEL103", 1);
        PlayerPrefs.SetInt("LEVEL104", 1);
        PlayerPrefs.SetInt("LEVEL105", 1);
        PlayerPrefs.SetInt("LEVEL106", 1);
        PlayerPrefs.SetInt("LEVEL107", 1);
        PlayerPrefs.SetInt("LEVEL108", 1);
        PlayerPrefs.SetInt("LEVEL109", 1);
        PlayerPrefs.SetInt("LEVEL110", 1);
        PlayerPrefs.SetInt("LEVEL111", 1);
        PlayerPrefs.SetInt("LEVEL112", 1);
        PlayerPrefs.SetInt("LEVEL113", 1);
        PlayerPrefs.SetInt("LEVEL114", 1);
        PlayerPrefs.SetInt("LEVEL115", 1);
        PlayerPrefs.SetInt("LEVEL116", 1);
        PlayerPrefs.SetInt("LEVEL117", 1);
        PlayerPrefs.SetInt("LEVEL118", 1);
        PlayerPrefs.SetInt("LEVEL119", 1);
        PlayerPrefs.SetInt("LEVEL120", 1);
        PlayerPrefs.SetInt("LEVEL121", 0);
        PlayerPrefs.SetInt("LEVEL122", 1);
        PlayerPrefs.SetInt("LEVEL123", 1);
        PlayerPrefs.SetInt("LEVEL124", 1);
        PlayerPrefs.SetInt("LEVEL125", 1);
        PlayerPrefs.SetInt("LEVEL126", 1);
        PlayerPrefs.SetInt("LEVEL127", 1);
        PlayerPrefs.SetInt("LEVEL128", 1);
        PlayerPrefs.SetInt("LEVEL129", 1);
        PlayerPrefs.SetInt("LEVEL130", 1);
        PlayerPrefs.SetInt("LEVEL131", 1);
        PlayerPrefs.SetInt("LEVEL132", 1);
        PlayerPrefs.SetInt("LEVEL133", 1);
        PlayerPrefs.SetInt("LEVEL134", 1);
        PlayerPrefs.SetInt("LEVEL135", 1);
        PlayerPrefs.SetInt("LEVEL136", 1);
        PlayerPrefs.SetInt("LEVEL137", 1);
        PlayerPrefs.SetInt("LEVEL138", 1);
        PlayerPrefs.SetInt("LEVEL139", 1);
        PlayerPrefs.SetInt("LEVEL140", 1);
        PlayerPrefs.SetInt("LEVEL141", 1);
        PlayerPrefs.SetInt("LEVEL142", 1);
        PlayerPrefs.SetInt("LEVEL143", 1);
        PlayerPrefs.SetInt("LEVEL144", 1);
        PlayerPrefs.SetInt("LEVEL145", 1);
        PlayerPrefs.SetInt("LEVEL146", 1);
        PlayerPrefs.SetInt("LEVEL147", 1);
        PlayerPrefs.SetInt("LEVEL148", 1);
        PlayerPrefs.SetInt("LEVEL149", 1);
        PlayerPrefs.SetInt("LEVEL150", 1);
        PlayerPrefs.SetInt("LEVEL151", 0);
        PlayerPrefs.SetInt("LEVEL152", 1);
        PlayerPrefs.SetInt("LEVEL153", 1);
        PlayerPrefs.SetInt("LEVEL154", 1);
        PlayerPrefs.SetInt("LEVEL155", 1);
        PlayerPrefs.SetInt("LEVEL156", 1);
        PlayerPrefs.SetInt("LEVEL157", 1);
        PlayerPrefs.SetInt("LEVEL158", 1);
        PlayerPrefs.SetInt("LEVEL159", 1);
        PlayerPrefs.SetInt("LEVEL160", 1);
        PlayerPrefs.SetInt("LEVEL161", 1);
        PlayerPrefs.SetInt("LEVEL162", 1);
        PlayerPrefs.SetInt("LEVEL163", 1);
        PlayerPrefs.SetInt("LEVEL164", 1);
        PlayerPrefs.SetInt("LEVEL165", 1);
        PlayerPrefs.SetInt("LEVEL166", 1);
        PlayerPrefs.SetInt("LEVEL167", 1);
        PlayerPrefs.SetInt("LEVEL168", 1);
        PlayerPrefs.SetInt("LEVEL169", 1);
        PlayerPrefs.SetInt("LEVEL170", 1);
        PlayerPrefs.SetInt("LEVEL171", 1);
        PlayerPrefs.SetInt("LEVEL172", 1);
        PlayerPrefs.SetInt("LEVEL173", 1);
        PlayerPrefs.SetInt("LEVEL174", 1);
        PlayerPrefs.SetInt("LEVEL175", 1);
        PlayerPrefs.SetInt("LEVEL176", 1);
        PlayerPrefs.SetInt("LEVEL177", 1);
        PlayerPrefs.SetInt("LEVEL178", 1);
        PlayerPrefs.SetInt("LEVEL179", 1);
        PlayerPrefs.SetInt("LEVEL180", 1);
        PlayerPrefs.SetInt("LEVEL181", 0);
        PlayerPrefs.SetInt("LEVEL182", 1);
        PlayerPrefs.SetInt("LEVEL183", 1);
        PlayerPrefs.SetInt("LEVEL184", 1);
        PlayerPrefs.SetInt("LEVEL185", 1);
        PlayerPrefs.SetInt("LEVEL186", 1);
        PlayerPrefs.SetInt("LEVEL187", 1);
        PlayerPrefs.SetInt("LEVEL188", 1);
        PlayerPrefs.SetInt("LEVEL189", 1);
        PlayerPrefs.SetInt("LEVEL190", 1);
        PlayerPrefs.SetInt("LEVEL191", 1);
        PlayerPrefs.SetInt("LEVEL192", 1);
        PlayerPrefs.SetInt("LEVEL193", 1);
        PlayerPrefs.SetInt("LEVEL194", 1);
        PlayerPrefs.SetInt("LEVEL195", 1);
        PlayerPrefs.SetInt("LEVEL196", 1);
        PlayerPrefs.SetInt("LEVEL197", 1);
        PlayerPrefs.SetInt("LEVEL198", 1);
        PlayerPrefs.SetInt("LEVEL199", 1);
        PlayerPrefs.SetInt("LEVEL200", 1);
        PlayerPrefs.SetInt("LEVEL201", 1);
        PlayerPrefs.SetInt("LEVEL202", 1);
        PlayerPrefs.SetInt("LEVEL203", 1);
        PlayerPrefs.SetInt("LEVEL204", 1);
        PlayerPrefs.SetInt("LEVEL205", 1);
        PlayerPrefs.SetInt("LEVEL206", 1);
        PlayerPrefs.SetInt("LEVEL207", 1);
        PlayerPrefs.SetInt("LEVEL208", 1);
        PlayerPrefs.SetInt("LEVEL209", 1);
        PlayerPrefs.SetInt("LEVEL210", 1);
        PlayerPrefs.SetInt("LEVEL211", 0);
        PlayerPrefs.SetInt("LEVEL212", 1);
        PlayerPrefs.SetInt("LEVEL213", 1);
        PlayerPrefs.SetInt("LEVEL214", 1);
        PlayerPrefs.SetInt("LEVEL215", 1);
        PlayerPrefs.SetInt("LEVEL216", 1);
        PlayerPrefs.SetInt("LEVEL217", 1);
        PlayerPrefs.SetInt("LEVEL218", 1);
        PlayerPrefs.SetInt("LEVEL219", 1);
        PlayerPrefs.SetInt("LEVEL220", 1);
        PlayerPrefs.SetInt("LEVEL221", 1);
        PlayerPrefs.SetInt("LEVEL222", 1);
        PlayerPrefs.SetInt("LEVEL223", 1);
        PlayerPrefs.SetInt("LEVEL224", 1);
        PlayerPrefs.SetInt("LEVEL225", 1);
        PlayerPrefs.SetInt("LEVEL226", 1);
        PlayerPrefs.SetInt("LEVEL227", 1);
        PlayerPrefs.SetInt("LEVEL228", 1);
        PlayerPrefs.SetInt("LEVEL229", 1);
        PlayerPrefs.SetInt("LEVEL230", 1);
        PlayerPrefs.SetInt("LEVEL231", 1);
        PlayerPrefs.SetInt("LEVEL232", 1);
        PlayerPrefs.SetInt("LEVEL233", 1);
        PlayerPrefs.SetInt("LEVEL234", 1);
        PlayerPrefs.SetInt("LEVEL235", 1);
        PlayerPrefs.SetInt("LEVEL236", 1);
        PlayerPrefs.SetInt("LEVEL237", 1);
        PlayerPrefs.SetInt("LEVEL238", 1);
        PlayerPrefs.SetInt("LEVEL239", 1);
        PlayerPrefs.SetInt("LEVEL240", 1);
        // The season flags follow the same scheme as the levels, but without runs: Seson_1_open
        // gets 0 and seasons 2 to 15 get 1. Each flag is set on its field and then stored under a
        // key with the same name.
        Seson_1_open = 0;
        PlayerPrefs.SetInt("Seson_1_open", Seson_1_open);
        Seson_2_open = 1;
        // Inside the argument, "Seson_2_open = 1" is an assignment expression. It evaluates to 1,
        // so the stored value is 1, and it repeats the assignment on the line above. The same
        // applies to each season up to 15.
        PlayerPrefs.SetInt("Seson_2_open", Seson_2_open = 1);
        Seson_3_open = 1;
        PlayerPrefs.SetInt("Seson_3_open", Seson_3_open = 1);
        Seson_4_open = 1;
        PlayerPrefs.SetInt("Seson_4_open", Seson_4_open = 1);
        Seson_5_open = 1;
        PlayerPrefs.SetInt("Seson_5_open", Seson_5_open = 1);
        Seson_6_open = 1;
        PlayerPrefs.SetInt("Seson_6_open", Seson_6_open = 1);
        Seson_7_open = 1;
        PlayerPrefs.SetInt("Seson_7_open", Seson_7_open = 1);
        Seson_8_open = 1;
        PlayerPrefs.SetInt("Seson_8_open", Seson_8_open = 1);
        Seson_9_open = 1;
        PlayerPrefs.SetInt("Seson_9_open", Seson_9_open = 1);
        Seson_10_open = 1;
        PlayerPrefs.SetInt("Seson_10_open", Seson_10_open = 1);
        Seson_11_open = 1;
        PlayerPrefs.SetInt("Seson_11_open", Seson_11_open = 1);
        Seson_12_open = 1;
        PlayerPrefs.SetInt("Seson_12_open", Seson_12_open = 1);
        Seson_13_open = 1;
        PlayerPrefs.SetInt("Seson_13_open", Seson_13_open = 1);
        Seson_14_open = 1;
        PlayerPrefs.SetInt("Seson_14_open", Seson_14_open = 1);
        Seson_15_open = 1;
        PlayerPrefs.SetInt("Seson_15_open", Seson_15_open = 1);
        //Money
        GameManager_BB.Money = 0;
        PlayerPrefs.SetInt("Money_all", GameManager_BB.Money);
        //Players
        PlayerPrefs.SetInt("LivesBall", 2);
        // ShieldXP and ShieldHit go to 0 and 1 and are stored under "ShieldXPP" and "ShieldHitT".
        // Those stored keys differ from the field names, so a search on the field name alone will
        // not find where they are loaded.
        ShieldXP = 0;
        ShieldHit = 1;
        PlayerPrefs.SetInt("ShieldXPP", ShieldXP);
        PlayerPrefs.SetInt("ShieldHitT", ShieldHit);
        LiveXP = 0;
        PlayerS.Lives = 1;
        PlayerPrefs.SetInt("LiveXPP", LiveXP);
        // PlayerS.Lives is set to 1 just above and stored here. This is the value "LivesBall" ends
        // with.
        PlayerPrefs.SetInt("LivesBall", PlayerS.Lives);
        ScalePlatXP = 0;
        PlayerPrefs.SetInt("ScalePlatXPP", ScalePlatXP);
        // The stored "ScalePX" and "ScalePlatformaMAX" both start at 1.2. The current value
        // (BONUS_MANAGER.ScalePlatformaX) and the maximum (ScalePlatfMax) therefore begin equal
        // after a reset.
        BONUS_MANAGER.ScalePlatformaX = 1.2f;
        PlayerPrefs.SetFloat("ScalePX", BONUS_MANAGER.ScalePlatformaX);
        ScalePlatfMax = 1.2f;
        PlayerPrefs.SetFloat("ScalePlatformaMAX", ScalePlatfMax);
        // PosP_X and PosP_X2 are reset to -0.5 and 0.5. These are symmetric about zero, with a gap
        // of 0.5 − (−0.5) = 1.0 between them.
        PosP_X = -0.5f;
        PlayerPrefs.SetFloat("PosP_X", PosP_X);
        PosP_X2 = 0.5f;
        PlayerPrefs.SetFloat("PosP_X2", PosP_X2);
        // The counters for Super_SpeedXP and BulletsXP go back to 0, in the same way as the
        // shield, life and scale counters above.
        Super_SpeedXP = 0;
        PlayerPrefs.SetInt("SuperSpeedXP", Super_SpeedXP);
        BulletsXP = 0;
        PlayerPrefs.SetInt("BulletsXP", BulletsXP);
        // The fields i, i2 and i_plat go to 0 and are stored under "I_PL", "I2_PL" and "i_plat".
        // The first two stored keys differ in case and suffix from the field names.
        i = 0;
        PlayerPrefs.SetInt("I_PL", i);
        i2 = 0;
        PlayerPrefs.SetInt("I2_PL", i2);
        i_plat = 0;
        PlayerPrefs.SetInt("i_plat", i_plat);
        // The OpenPlayer flags mirror the level and season scheme. OpenPlayer1 gets 0 and
        // OpenPlayer2 to OpenPlayer20 get 1, which is twenty keys in all.
        PlayerPrefs.SetInt("OpenPlayer1", 0);
        PlayerPrefs.SetInt("OpenPlayer2", 1);
        PlayerPrefs.SetInt("OpenPlayer3", 1);
        PlayerPrefs.SetInt("OpenPlayer4", 1);
        PlayerPrefs.SetInt("OpenPlayer5", 1);
        PlayerPrefs.SetInt("OpenPlayer6", 1);
        PlayerPrefs.SetInt("OpenPlayer7", 1);
        PlayerPrefs.SetInt("OpenPlayer8", 1);
        PlayerPrefs.SetInt("OpenPlayer9", 1);
        PlayerPrefs.SetInt("OpenPlayer10", 1);
        PlayerPrefs.SetInt("OpenPlayer11", 1);
        PlayerPrefs.SetInt("OpenPlayer12", 1);
        PlayerPrefs.SetInt("OpenPlayer13", 1);
        PlayerPrefs.SetInt("OpenPlayer14", 1);
        PlayerPrefs.SetInt("OpenPlayer15", 1);
        PlayerPrefs.SetInt("OpenPlayer16", 1);
        PlayerPrefs.SetInt("OpenPlayer17", 1);
        PlayerPrefs.SetInt("OpenPlayer18", 1);
        PlayerPrefs.SetInt("OpenPlayer19", 1);
        PlayerPrefs.SetInt("OpenPlayer20", 1);
        // The ActivePlayer flags run the other way round. ActivePlayer1 gets 1 and ActivePlayer2
        // to ActivePlayer20 get 0, so exactly one of the twenty is 1 after a reset.
        PlayerPrefs.SetInt("ActivePlayer1", 1);
        PlayerPrefs.SetInt("ActivePlayer2", 0);
        PlayerPrefs.SetInt("ActivePlayer3", 0);
        PlayerPrefs.SetInt("ActivePlayer4", 0);
        PlayerPrefs.SetInt("ActivePlayer5", 0);
        PlayerPrefs.SetInt("ActivePlayer6", 0);
        PlayerPrefs.SetInt("ActivePlayer7", 0);
        PlayerPrefs.SetInt("ActivePlayer8", 0);
        PlayerPrefs.SetInt("ActivePlayer9", 0);
        PlayerPrefs.SetInt("ActivePlayer10", 0);
        PlayerPrefs.SetInt("ActivePlayer11", 0);
        PlayerPrefs.SetInt("ActivePlayer12", 0);
        PlayerPrefs.SetInt("ActivePlayer13", 0);
        PlayerPrefs.SetInt("ActivePlayer14", 0);
        PlayerPrefs.SetInt("ActivePlayer15", 0);
        PlayerPrefs.SetInt("ActivePlayer16", 0);
        PlayerPrefs.SetInt("ActivePlayer17", 0);
        PlayerPrefs.SetInt("ActivePlayer18", 0);
        PlayerPrefs.SetInt("ActivePlayer19", 0);
        PlayerPrefs.SetInt("ActivePlayer20", 0);
        // "Select_Player" is set to 0 and "StartMen" to 1. No field on this class is updated for
        // either key, so only the stored values change.
        PlayerPrefs.SetInt("Select_Player", 0);
        PlayerPrefs.SetInt("StartMen", 1);
        //настройки
        Music_Enabled = 1;
        PlayerPrefs.SetInt("GetMusicOn", 1);
        Sound_Enabled = 1;
        PlayerPrefs.SetInt("GetSoundcOn", 1);
        // "OpenColorsPanel1" and "Score_Players" are written straight to PlayerPrefs, with no
        // field updated alongside them.
        PlayerPrefs.SetInt("OpenColorsPanel1", 1);
        PlayerPrefs.SetInt("Score_Players", 0);

        // In the first R/G/B block, all 45 values (indexes 1 to 15 for each of R, G and B) are set
        // to 1. Each assignment inside the argument updates the field and supplies the value that
        // is stored.
        PlayerPrefs.SetFloat("R1", R1 = 1);
        PlayerPrefs.SetFloat("R2", R2 = 1);
        PlayerPrefs.SetFloat("R3", R3 = 1);
        PlayerPrefs.SetFloat("R4", R4 = 1);
        PlayerPrefs.SetFloat("R5", R5 = 1);
        PlayerPrefs.SetFloat("R6", R6 = 1);
        PlayerPrefs.SetFloat("R7", R7 = 1);
        PlayerPrefs.SetFloat("R8", R8 = 1);
        PlayerPrefs.SetFloat("R9", R9 = 1);
        PlayerPrefs.SetFloat("R10", R10 = 1);
        PlayerPrefs.SetFloat("R11", R11 = 1);
        PlayerPrefs.SetFloat("R12", R12 = 1);
        PlayerPrefs.SetFloat("R13", R13 = 1);
        PlayerPrefs.SetFloat("R14", R14 = 1);
        PlayerPrefs.SetFloat("R15", R15 = 1);

        PlayerPrefs.SetFloat("G1", G1 = 1);
        PlayerPrefs.SetFloat("G2", G2 = 1);
        PlayerPrefs.SetFloat("G3", G3 = 1);
        PlayerPrefs.SetFloat("G4", G4 = 1);
        PlayerPrefs.SetFloat("G5", G5 = 1);
        PlayerPrefs.SetFloat("G6", G6 = 1);
        PlayerPrefs.SetFloat("G7", G7 = 1);
        PlayerPrefs.SetFloat("G8", G8 = 1);
        PlayerPrefs.SetFloat("G9", G9 = 1);
        PlayerPrefs.SetFloat("G10", G10 = 1);
        PlayerPrefs.SetFloat("G11", G11 = 1);
        PlayerPrefs.SetFloat("G12", G12 = 1);
        PlayerPrefs.SetFloat("G13", G13 = 1);
        PlayerPrefs.SetFloat("G14", G14 = 1);
        PlayerPrefs.SetFloat("G15", G15 = 1);

        // This completes the first block: R, G and B at every index from 1 to 15 end as 1, 1, 1.
        PlayerPrefs.SetFloat("B1", B1 = 1);
        PlayerPrefs.SetFloat("B2", B2 = 1);
        PlayerPrefs.SetFloat("B3", B3 = 1);
        PlayerPrefs.SetFloat("B4", B4 = 1);
        PlayerPrefs.SetFloat("B5", B5 = 1);
        PlayerPrefs.SetFloat("B6", B6 = 1);
        PlayerPrefs.SetFloat("B7", B7 = 1);
        PlayerPrefs.SetFloat("B8", B8 = 1);
        PlayerPrefs.SetFloat("B9", B9 = 1);
        PlayerPrefs.SetFloat("B10", B10 = 1);
        PlayerPrefs.SetFloat("B11", B11 = 1);
        PlayerPrefs.SetFloat("B12", B12 = 1);
        PlayerPrefs.SetFloat("B13", B13 = 1);
        PlayerPrefs.SetFloat("B14", B14 = 1);
        PlayerPrefs.SetFloat("B15", B15 = 1);


        // In the second block, each key is built as the letter, then "2", then the index, so index
        // 10 is "R210" and index 1 is "R21". Because the index is written out in full, R21 (index
        // 1) and R210 (index 10) are distinct keys, even though one name begins with the other.
        PlayerPrefs.SetFloat("R21", R21 = 0.7f);
        // Index 2 is the only index in the second block whose values differ from the rest. R22,
        // G22 and B22 are 0.8, 0.8 and 1, while every other index gets 0.7, 0, 0.
        PlayerPrefs.SetFloat("R22", R22 = 0.8f);
        PlayerPrefs.SetFloat("R23", R23 = 0.7f);
        PlayerPrefs.SetFloat("R24", R24 = 0.7f);
        PlayerPrefs.SetFloat("R25", R25 = 0.7f);
        PlayerPrefs.SetFloat("R26", R26 = 0.7f);
        PlayerPrefs.SetFloat("R27", R27 = 0.7f);
        PlayerPrefs.SetFloat("R28", R28 = 0.7f);
        PlayerPrefs.SetFloat("R29", R29 = 0.7f);
        PlayerPrefs.SetFloat("R210", R210 = 0.7f);
        PlayerPrefs.SetFloat("R211", R211 = 0.7f);
        PlayerPrefs.SetFloat("R212", R212 = 0.7f);
        PlayerPrefs.SetFloat("R213", R213 = 0.7f);
        PlayerPrefs.SetFloat("R214", R214 = 0.7f);
        PlayerPrefs.SetFloat("R215", R215 = 0.7f);

        // Every G2 key except G22 (which gets 0.8) is set to 0.
        PlayerPrefs.SetFloat("G21", G21 = 0);
        PlayerPrefs.SetFloat("G22", G22 = 0.8f);
        PlayerPrefs.SetFloat("G23", G23 = 0);
        PlayerPrefs.SetFloat("G24", G24 = 0);
        PlayerPrefs.SetFloat("G25", G25 = 0);
        PlayerPrefs.SetFloat("G26", G26 = 0);
        PlayerPrefs.SetFloat("G27", G27 = 0);
        PlayerPrefs.SetFloat("G28", G28 = 0);
        PlayerPrefs.SetFloat("G29", G29 = 0);
        PlayerPrefs.SetFloat("G210", G210 = 0);
        PlayerPrefs.SetFloat("G211", G211 = 0);
        PlayerPrefs.SetFloat("G212", G212 = 0);
        PlayerPrefs.SetFloat("G213", G213 = 0);
        PlayerPrefs.SetFloat("G214", G214 = 0);
        PlayerPrefs.SetFloat("G215", G215 = 0);

        // Every B2 key except B22 (which gets 1) is set to 0. For example, index 5 ends as R25 =
        // 0.7, G25 = 0, B25 = 0.
        PlayerPrefs.SetFloat("B21", B21 = 0);
        PlayerPrefs.SetFloat("B22", B22 = 1);
        PlayerPrefs.SetFloat("B23", B23 = 0);
        PlayerPrefs.SetFloat("B24", B24 = 0);
        PlayerPrefs.SetFloat("B25", B25 = 0);
        PlayerPrefs.SetFloat("B26", B26 = 0);
        PlayerPrefs.SetFloat("B27", B27 = 0);
        PlayerPrefs.SetFloat("B28", B28 = 0);
        PlayerPrefs.SetFloat("B29", B29 = 0);
        PlayerPrefs.SetFloat("B210", B210 = 0);
        PlayerPrefs.SetFloat("B211", B211 = 0);
        PlayerPrefs.SetFloat("B212", B212 = 0);
        PlayerPrefs.SetFloat("B213", B213 = 0);
        PlayerPrefs.SetFloat("B214", B214 = 0);
        PlayerPrefs.SetFloat("B215", B215 = 0);


        // PlayerPrefs.Save writes all the values above to disk in a single call, before the quit
        // that follows. This keeps the reset from depending on any save that might happen during
        // shutdown.
        PlayerPrefs.Save();



        // Hiding the panel is the last visible change before the application closes. DataSavePanel
        // must be assigned, or this line throws, and because it runs after Save, the stored reset
        // is already written even then.
        DataSavePanel.gameObject.SetActive(false);

        // Application.Quit closes a built player. In the Unity Editor the call is ignored, so play
        // continues with the reset field values and the panel hidden. The rest of the scene is not
        // reloaded in that case.
        Application.Quit();

    }
}
