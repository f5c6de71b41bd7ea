/*
 * Stores the integer 0 in PlayerPrefs under the keys LEVEL1 through LEVEL240, and shows or hides
 * the DataSavePanel object. The writes are split across eight public methods, each covering thirty
 * consecutive level numbers. Every method takes no arguments and returns void, so each can be
 * bound to a Unity UI Button's onClick event. The methods share no state beyond the PlayerPrefs
 * store and the panel, so they can run in any order. A repeated call writes the same values again.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Common;
using AppodealAds.Unity.Api;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    //Открываем все уровни: с 1 по 30
    public void OPEN_LEVELS_1_30()
    {
        // воспроизводим звук по нажатию
        PlaySound_click_button();

        //Записываем, что 1-30 уровни открыты
        PlayerPrefs.SetInt("LEVEL1", 0);
        // Each SetInt replaces whatever integer the key held before, so a level stored as 3 now
        // holds 0, and a key that did not exist is created. Keys are "LEVEL" followed by the
        // number with no padding, so level 2 is LEVEL2, not LEVEL02.
        PlayerPrefs.SetInt("LEVEL2", 0);
        PlayerPrefs.SetInt("LEVEL3", 0);
        PlayerPrefs.SetInt("LEVEL4", 0);
        PlayerPrefs.SetInt("LEVEL5", 0);
        PlayerPrefs.SetInt("LEVEL6", 0);
        PlayerPrefs.SetInt("LEVEL7", 0);
        PlayerPrefs.SetInt("LEVEL8", 0);
        PlayerPrefs.SetInt("LEVEL9", 0);
        PlayerPrefs.SetInt("LEVEL10", 0);

        // The second ten keys, LEVEL11 to LEVEL20. Nothing is read back, so the method's effect
        // does not depend on the earlier value of any key.
        PlayerPrefs.SetInt("LEVEL11", 0);
        PlayerPrefs.SetInt("LEVEL12", 0);
        PlayerPrefs.SetInt("LEVEL13", 0);
        PlayerPrefs.SetInt("LEVEL14", 0);
        PlayerPrefs.SetInt("LEVEL15", 0);
        PlayerPrefs.SetInt("LEVEL16", 0);
        PlayerPrefs.SetInt("LEVEL17", 0);
        PlayerPrefs.SetInt("LEVEL18", 0);
        PlayerPrefs.SetInt("LEVEL19", 0);
        PlayerPrefs.SetInt("LEVEL20", 0);
        
        // Last ten of this range; after this line all thirty keys from LEVEL1 to LEVEL30 hold 0.
        PlayerPrefs.SetInt("LEVEL21", 0);
        PlayerPrefs.SetInt("LEVEL22", 0);
        PlayerPrefs.SetInt("LEVEL23", 0);
        PlayerPrefs.SetInt("LEVEL24", 0);
        PlayerPrefs.SetInt("LEVEL25", 0);
        PlayerPrefs.SetInt("LEVEL26", 0);
        PlayerPrefs.SetInt("LEVEL27", 0);
        PlayerPrefs.SetInt("LEVEL28", 0);
        PlayerPrefs.SetInt("LEVEL29", 0);
        PlayerPrefs.SetInt("LEVEL30", 0);
    }
    //Открываем все уровни: с 31 по 60
    public void OPEN_LEVELS_31_60()
    {
        //Записываем, что 31-60 уровни открыты
        PlayerPrefs.SetInt("LEVEL31", 0);
        // From this method on, no click sound is played; only the PlayerPrefs writes happen. This
        // range starts at 31, where the previous one ended. Together the eight methods cover
        // LEVEL1 to LEVEL240 with no gap and no key written by two methods.
        PlayerPrefs.SetInt("LEVEL32", 0);
        PlayerPrefs.SetInt("LEVEL33", 0);
        PlayerPrefs.SetInt("LEVEL34", 0);
        PlayerPrefs.SetInt("LEVEL35", 0);
        PlayerPrefs.SetInt("LEVEL36", 0);
        PlayerPrefs.SetInt("LEVEL37", 0);
        PlayerPrefs.SetInt("LEVEL38", 0);
        PlayerPrefs.SetInt("LEVEL39", 0);
        PlayerPrefs.SetInt("LEVEL40", 0);

        // Second ten of this range, LEVEL41 to LEVEL50, with the same unconditional overwrite.
        PlayerPrefs.SetInt("LEVEL41", 0);
        PlayerPrefs.SetInt("LEVEL42", 0);
        PlayerPrefs.SetInt("LEVEL43", 0);
        PlayerPrefs.SetInt("LEVEL44", 0);
        PlayerPrefs.SetInt("LEVEL45", 0);
        PlayerPrefs.SetInt("LEVEL46", 0);
        PlayerPrefs.SetInt("LEVEL47", 0);
        PlayerPrefs.SetInt("LEVEL48", 0);
        PlayerPrefs.SetInt("LEVEL49", 0);
        PlayerPrefs.SetInt("LEVEL50", 0);
        
        // After LEVEL60 is written, every key from LEVEL31 to LEVEL60 holds 0. Keys from the other
        // ranges are not touched.
        PlayerPrefs.SetInt("LEVEL51", 0);
        PlayerPrefs.SetInt("LEVEL52", 0);
        PlayerPrefs.SetInt("LEVEL53", 0);
        PlayerPrefs.SetInt("LEVEL54", 0);
        PlayerPrefs.SetInt("LEVEL55", 0);
        PlayerPrefs.SetInt("LEVEL56", 0);
        PlayerPrefs.SetInt("LEVEL57", 0);
        PlayerPrefs.SetInt("LEVEL58", 0);
        PlayerPrefs.SetInt("LEVEL59", 0);
        PlayerPrefs.SetInt("LEVEL60", 0);
    }
    //Открываем все уровни: с 61 по 90
    public void OPEN_LEVELS_61_90()
    {
        //Записываем, что 61-90 уровни открыты
        PlayerPrefs.SetInt("LEVEL61", 0);
        // PlayerPrefs holds these values in memory until Unity writes them to disk, either on a
        // normal application quit or on PlayerPrefs.Save. None of these methods calls Save, so
        // they leave that timing to Unity.
        PlayerPrefs.SetInt("LEVEL62", 0);
        PlayerPrefs.SetInt("LEVEL63", 0);
        PlayerPrefs.SetInt("LEVEL64", 0);
        PlayerPrefs.SetInt("LEVEL65", 0);
        PlayerPrefs.SetInt("LEVEL66", 0);
        PlayerPrefs.SetInt("LEVEL67", 0);
        PlayerPrefs.SetInt("LEVEL68", 0);
        PlayerPrefs.SetInt("LEVEL69", 0);
        PlayerPrefs.SetInt("LEVEL70", 0);

        // LEVEL71 to LEVEL80, written in ascending order. The order has no effect on the result,
        // because each key is independent.
        PlayerPrefs.SetInt("LEVEL71", 0);
        PlayerPrefs.SetInt("LEVEL72", 0);
        PlayerPrefs.SetInt("LEVEL73", 0);
        PlayerPrefs.SetInt("LEVEL74", 0);
        PlayerPrefs.SetInt("LEVEL75", 0);
        PlayerPrefs.SetInt("LEVEL76", 0);
        PlayerPrefs.SetInt("LEVEL77", 0);
        PlayerPrefs.SetInt("LEVEL78", 0);
        PlayerPrefs.SetInt("LEVEL79", 0);
        PlayerPrefs.SetInt("LEVEL80", 0);
        
        // After LEVEL90 is written, all thirty keys from LEVEL61 to LEVEL90 hold 0.
        PlayerPrefs.SetInt("LEVEL81", 0);
        PlayerPrefs.SetInt("LEVEL82", 0);
        PlayerPrefs.SetInt("LEVEL83", 0);
        PlayerPrefs.SetInt("LEVEL84", 0);
        PlayerPrefs.SetInt("LEVEL85", 0);
        PlayerPrefs.SetInt("LEVEL86", 0);
        PlayerPrefs.SetInt("LEVEL87", 0);
        PlayerPrefs.SetInt("LEVEL88", 0);
        PlayerPrefs.SetInt("LEVEL89", 0);
        PlayerPrefs.SetInt("LEVEL90", 0);
    }
    //Открываем все уровни: с 91 по 120
    public void OPEN_LEVELS_91_120()
    {
        //Записываем, что 91-120 уровни открыты
        PlayerPrefs.SetInt("LEVEL91", 0);
        // Numbers cross from two to three digits at LEVEL100 below. Because the number is not
        // padded, the key simply grows by one character, from LEVEL99 to LEVEL100.
        PlayerPrefs.SetInt("LEVEL92", 0);
        PlayerPrefs.SetInt("LEVEL93", 0);
        PlayerPrefs.SetInt("LEVEL94", 0);
        PlayerPrefs.SetInt("LEVEL95", 0);
        PlayerPrefs.SetInt("LEVEL96", 0);
        PlayerPrefs.SetInt("LEVEL97", 0);
        PlayerPrefs.SetInt("LEVEL98", 0);
        PlayerPrefs.SetInt("LEVEL99", 0);
        PlayerPrefs.SetInt("LEVEL100", 0);

        // LEVEL101 to LEVEL110 follow the same three-digit naming.
        PlayerPrefs.SetInt("LEVEL101", 0);
        PlayerPrefs.SetInt("LEVEL102", 0);
        PlayerPrefs.SetInt("LEVEL103", 0);
        PlayerPrefs.SetInt("LEVEL104", 0);
        PlayerPrefs.SetInt("LEVEL105", 0);
        PlayerPrefs.SetInt("LEVEL106", 0);
        PlayerPrefs.SetInt("LEVEL107", 0);
        PlayerPrefs.SetInt("LEVEL108", 0);
        PlayerPrefs.SetInt("LEVEL109", 0);
        PlayerPrefs.SetInt("LEVEL110", 0);

        // After LEVEL120 is written, all keys from LEVEL91 to LEVEL120 hold 0.
        PlayerPrefs.SetInt("LEVEL111", 0);
        PlayerPrefs.SetInt("LEVEL112", 0);
        PlayerPrefs.SetInt("LEVEL113", 0);
        PlayerPrefs.SetInt("LEVEL114", 0);
        PlayerPrefs.SetInt("LEVEL115", 0);
        PlayerPrefs.SetInt("LEVEL116", 0);
        PlayerPrefs.SetInt("LEVEL117", 0);
        PlayerPrefs.SetInt("LEVEL118", 0);
        PlayerPrefs.SetInt("LEVEL119", 0);
        PlayerPrefs.SetInt("LEVEL120", 0);
    }
    //Открываем все уровни: с 121 по 150
    public void OPEN_LEVELS_121_150()
    {
        //Записываем, что 121-150 уровни открыты
        PlayerPrefs.SetInt("LEVEL121", 0);
        // Each method writes thirty keys, so with 121 as the first the last is 121 + 29 = 150.
        PlayerPrefs.SetInt("LEVEL122", 0);
        PlayerPrefs.SetInt("LEVEL123", 0);
        PlayerPrefs.SetInt("LEVEL124", 0);
        PlayerPrefs.SetInt("LEVEL125", 0);
        PlayerPrefs.SetInt("LEVEL126", 0);
        PlayerPrefs.SetInt("LEVEL127", 0);
        PlayerPrefs.SetInt("LEVEL128", 0);
        PlayerPrefs.SetInt("LEVEL129", 0);
        PlayerPrefs.SetInt("LEVEL130", 0);

        // LEVEL131 to LEVEL140; each call overwrites regardless of the key's current value.
        PlayerPrefs.SetInt("LEVEL131", 0);
        PlayerPrefs.SetInt("LEVEL132", 0);
        PlayerPrefs.SetInt("LEVEL133", 0);
        PlayerPrefs.SetInt("LEVEL134", 0);
        PlayerPrefs.SetInt("LEVEL135", 0);
        PlayerPrefs.SetInt("LEVEL136", 0);
        PlayerPrefs.SetInt("LEVEL137", 0);
        PlayerPrefs.SetInt("LEVEL138", 0);
        PlayerPrefs.SetInt("LEVEL139", 0);
        PlayerPrefs.SetInt("LEVEL140", 0);

        // Ends this range at LEVEL150; the next method starts at LEVEL151.
        PlayerPrefs.SetInt("LEVEL141", 0);
        PlayerPrefs.SetInt("LEVEL142", 0);
        PlayerPrefs.SetInt("LEVEL143", 0);
        PlayerPrefs.SetInt("LEVEL144", 0);
        PlayerPrefs.SetInt("LEVEL145", 0);
        PlayerPrefs.SetInt("LEVEL146", 0);
        PlayerPrefs.SetInt("LEVEL147", 0);
        PlayerPrefs.SetInt("LEVEL148", 0);
        PlayerPrefs.SetInt("LEVEL149", 0);
        PlayerPrefs.SetInt("LEVEL150", 0);
    }
    //Открываем все уровни: с 151 по 180
    public void OPEN_LEVELS_151_180()
    {
        //Записываем, что 151-180 уровни открыты
        PlayerPrefs.SetInt("LEVEL151", 0);
        // The same thirty-key pattern: 151 + 29 = 180 is the last key written here.
        PlayerPrefs.SetInt("LEVEL152", 0);
        PlayerPrefs.SetInt("LEVEL153", 0);
        PlayerPrefs.SetInt("LEVEL154", 0);
        PlayerPrefs.SetInt("LEVEL155", 0);
        PlayerPrefs.SetInt("LEVEL156", 0);
        PlayerPrefs.SetInt("LEVEL157", 0);
        PlayerPrefs.SetInt("LEVEL158", 0);
        PlayerPrefs.SetInt("LEVEL159", 0);
        PlayerPrefs.SetInt("LEVEL160", 0);

        // LEVEL161 to LEVEL170, written the same way.
        PlayerPrefs.SetInt("LEVEL161", 0);
        PlayerPrefs.SetInt("LEVEL162", 0);
        PlayerPrefs.SetInt("LEVEL163", 0);
        PlayerPrefs.SetInt("LEVEL164", 0);
        PlayerPrefs.SetInt("LEVEL165", 0);
        PlayerPrefs.SetInt("LEVEL166", 0);
        PlayerPrefs.SetInt("LEVEL167", 0);
        PlayerPrefs.SetInt("LEVEL168", 0);
        PlayerPrefs.SetInt("LEVEL169", 0);
        PlayerPrefs.SetInt("LEVEL170", 0);

        // Ends this range at LEVEL180.
        PlayerPrefs.SetInt("LEVEL171", 0);
        PlayerPrefs.SetInt("LEVEL172", 0);
        PlayerPrefs.SetInt("LEVEL173", 0);
        PlayerPrefs.SetInt("LEVEL174", 0);
        PlayerPrefs.SetInt("LEVEL175", 0);
        PlayerPrefs.SetInt("LEVEL176", 0);
        PlayerPrefs.SetInt("LEVEL177", 0);
        PlayerPrefs.SetInt("LEVEL178", 0);
        PlayerPrefs.SetInt("LEVEL179", 0);
        PlayerPrefs.SetInt("LEVEL180", 0);
    }
    //Открываем все уровни: с 181 по 210
    public void OPEN_LEVELS_181_210()
    {
        //Записываем, что 181-210 уровни открыты
        PlayerPrefs.SetInt("LEVEL181", 0);
        // Keys LEVEL181 to LEVEL210; calling this method twice leaves the same final state as
        // calling it once.
        PlayerPrefs.SetInt("LEVEL182", 0);
        PlayerPrefs.SetInt("LEVEL183", 0);
        PlayerPrefs.SetInt("LEVEL184", 0);
        PlayerPrefs.SetInt("LEVEL185", 0);
        PlayerPrefs.SetInt("LEVEL186", 0);
        PlayerPrefs.SetInt("LEVEL187", 0);
        PlayerPrefs.SetInt("LEVEL188", 0);
        PlayerPrefs.SetInt("LEVEL189", 0);
        PlayerPrefs.SetInt("LEVEL190", 0);

        // LEVEL191 to LEVEL200, again with no padding on the number.
        PlayerPrefs.SetInt("LEVEL191", 0);
        PlayerPrefs.SetInt("LEVEL192", 0);
        PlayerPrefs.SetInt("LEVEL193", 0);
        PlayerPrefs.SetInt("LEVEL194", 0);
        PlayerPrefs.SetInt("LEVEL195", 0);
        PlayerPrefs.SetInt("LEVEL196", 0);
        PlayerPrefs.SetInt("LEVEL197", 0);
        PlayerPrefs.SetInt("LEVEL198", 0);
        PlayerPrefs.SetInt("LEVEL199", 0);
        PlayerPrefs.SetInt("LEVEL200", 0);

        // Ends this range at LEVEL210; the next method continues from LEVEL211.
        PlayerPrefs.SetInt("LEVEL201", 0);
        PlayerPrefs.SetInt("LEVEL202", 0);
        PlayerPrefs.SetInt("LEVEL203", 0);
        PlayerPrefs.SetInt("LEVEL204", 0);
        PlayerPrefs.SetInt("LEVEL205", 0);
        PlayerPrefs.SetInt("LEVEL206", 0);
        PlayerPrefs.SetInt("LEVEL207", 0);
        PlayerPrefs.SetInt("LEVEL208", 0);
        PlayerPrefs.SetInt("LEVEL209", 0);
        PlayerPrefs.SetInt("LEVEL210", 0);
    }
    //Открываем все уровни: с 211 по 240
    public void OPEN_LEVELS_211_240()
    {
        //Записываем, что 211-240 уровни открыты
        PlayerPrefs.SetInt("LEVEL211", 0);
        // The final range, 211 + 29 = 240, is the highest key any of these methods writes. A
        // LEVEL241 key would need another write.
        PlayerPrefs.SetInt("LEVEL212", 0);
        PlayerPrefs.SetInt("LEVEL213", 0);
        PlayerPrefs.SetInt("LEVEL214", 0);
        PlayerPrefs.SetInt("LEVEL215", 0);
        PlayerPrefs.SetInt("LEVEL216", 0);
        PlayerPrefs.SetInt("LEVEL217", 0);
        PlayerPrefs.SetInt("LEVEL218", 0);
        PlayerPrefs.SetInt("LEVEL219", 0);
        PlayerPrefs.SetInt("LEVEL220", 0);

        // LEVEL221 to LEVEL230, the same unconditional writes.
        PlayerPrefs.SetInt("LEVEL221", 0);
        PlayerPrefs.SetInt("LEVEL222", 0);
        PlayerPrefs.SetInt("LEVEL223", 0);
        PlayerPrefs.SetInt("LEVEL224", 0);
        PlayerPrefs.SetInt("LEVEL225", 0);
        PlayerPrefs.SetInt("LEVEL226", 0);
        PlayerPrefs.SetInt("LEVEL227", 0);
        PlayerPrefs.SetInt("LEVEL228", 0);
        PlayerPrefs.SetInt("LEVEL229", 0);
        PlayerPrefs.SetInt("LEVEL230", 0);

        // After LEVEL240 is written, all 240 keys hold 0, provided the other seven range methods
        // have run too.
        PlayerPrefs.SetInt("LEVEL231", 0);
        PlayerPrefs.SetInt("LEVEL232", 0);
        PlayerPrefs.SetInt("LEVEL233", 0);
        PlayerPrefs.SetInt("LEVEL234", 0);
        PlayerPrefs.SetInt("LEVEL235", 0);
        PlayerPrefs.SetInt("LEVEL236", 0);
        PlayerPrefs.SetInt("LEVEL237", 0);
        PlayerPrefs.SetInt("LEVEL238", 0);
        PlayerPrefs.SetInt("LEVEL239", 0);
        PlayerPrefs.SetInt("LEVEL240", 0);
    }

    /// <summary>
    /// Opening and closing the panel changes only its active flag, not PlayerPrefs, so no level key
    /// changes when the panel is shown.
    /// </summary>
    public void Open_DeleteSaveDataPanel()
    {
        // SetActive(true) activates the panel's GameObject, and with it any children that are
        // themselves marked active. Calling it on a panel that is already active changes nothing.
        DataSavePanel.gameObject.SetActive(true);
    }
    /// <summary>
    /// The counterpart of the open method: it hides the same panel, so Close after Open returns the
    /// panel to its hidden state.
    /// </summary>
    public void Close_DeleteSaveDataPanel()
    {
        // SetActive(false) deactivates the panel's whole hierarchy; calling it while the panel is
        // already hidden has no further effect.
        DataSavePanel.gameObject.SetActive(false);
    }
}
