/*
 * Declares the fields of a Unity menu component that also serves as an Appodeal rewarded-video
 * listener. Its UI panels are CanvasGroups, and it holds per-season and per-player flags, fifteen
 * RGB colour triplets in two sets, fixed upgrade price tiers and static settings. Public instance
 * fields are serialized by Unity, so values set in the Inspector replace their initializers.
 * Static fields belong to the type and are shared by every MenuBBK instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public partial class MenuBBK : MonoBehaviour, IRewardedVideoAdListener
{
    /// <summary>
    /// CanvasGroup controls alpha, interactable and blocksRaycasts together, so one component can
    /// show or hide a whole panel and its input.
    /// </summary>
    public CanvasGroup Rewarded_Panel;
    public CanvasGroup Rewarded_Bonus_Panel;
    // ########## ЧАСТИЦЫ НАГРАДЫ ##########
    public GameObject Rewarded_Particles;
    // ########## Цвет какой платформы рекламируем ##########
    public static int ColorTypePlatforma;
    // ########## ТЕКСТ НАД КОЛОНКАМИ УЛУЧШЕНИЙ ##########
    public Text[] TextUpg;
    // ########## ПАНЕЛИ И ДЕЙСТВИЯ  ##########
    public CanvasGroup DataSavePanel;
    /// <summary>
    /// Colour panels use the same CanvasGroup approach as the rewarded panels above.
    /// </summary>
    public CanvasGroup PanelColors1;
    public CanvasGroup PanelColors2;
    public CanvasGroup PanelColorsBK;
    public Image[] SelectColBut;
    public Image SelectColButActive;
    /// <summary>
    /// Both grids are declared in one statement and are set separately in the Inspector.
    /// </summary>
    public GameObject GridColors1, GridColors2;
    // ########## ВЫБОР СЕЗОНОВ ##########
    public Image[] Sesons;
    /// <summary>
    /// Sprites are serialized alongside the Sesons images, but their lengths are set in the scene
    /// and are not tied together here.
    /// </summary>
    public Sprite[] SesSP;
    /// <summary>
    /// Fifteen season flags, Seson_1_open through Seson_15_open, are private ints that start at 0
    /// because C# zero-initializes fields.
    /// </summary>
    private int Seson_1_open;
    private int Seson_2_open;
    private int Seson_3_open;
    private int Seson_4_open;
    private int Seson_5_open;
    private int Seson_6_open;
    private int Seson_7_open;
    private int Seson_8_open;
    private int Seson_9_open;
    private int Seson_10_open;
    private int Seson_11_open;
    private int Seson_12_open;
    private int Seson_13_open;
    private int Seson_14_open;
    private int Seson_15_open;
    // ########## ВЫБОР ПЛАТФОРМ ##########
    public Transform LeftP;
    public Transform RightP;
    public Transform PlatformaCenter;
    /// <summary>
    /// Static initializers run once per type load, so a runtime change to these three values is
    /// seen by every instance and is not reset by a new MenuBBK.
    /// </summary>
    public static float ScalePlatfMax = 1.2f;
    /// <summary>
    /// PosP_X and PosP_X2 are symmetric about zero, at -0.5 and 0.5.
    /// </summary>
    public static float PosP_X = -0.5f;
    public static float PosP_X2 = 0.5f;
    public static int Select_Pl;
    public GameObject[] Persons;
    public GameObject[] Persons2;
    public GameObject[] PersonsPlatforma;
    /// <summary>
    /// These counters are public, so Unity serializes them, and a value saved in the scene
    /// overrides the default of 0.
    /// </summary>
    public int i;
    public int i2;
    public int i_plat;
    /// <summary>
    /// Twenty private OpenPlayer flags, 1 through 20, start at 0 and are not serialized.
    /// </summary>
    private int OpenPlayer1;
    private int OpenPlayer2;
    private int OpenPlayer3;
    private int OpenPlayer4;
    private int OpenPlayer5;
    private int OpenPlayer6;
    private int OpenPlayer7;
    private int OpenPlayer8;
    private int OpenPlayer9;
    private int OpenPlayer10;
    private int OpenPlayer11;
    private int OpenPlayer12;
    private int OpenPlayer13;
    private int OpenPlayer14;
    private int OpenPlayer15;
    private int OpenPlayer16;
    private int OpenPlayer17;
    private int OpenPlayer18;
    private int OpenPlayer19;
    private int OpenPlayer20;
    /// <summary>
    /// Twenty ActivePlayer flags mirror the OpenPlayer numbering one to one.
    /// </summary>
    private int ActivePlayer1;
    private int ActivePlayer2;
    private int ActivePlayer3;
    private int ActivePlayer4;
    private int ActivePlayer5;
    private int ActivePlayer6;
    private int ActivePlayer7;
    private int ActivePlayer8;
    private int ActivePlayer9;
    private int ActivePlayer10;
    private int ActivePlayer11;
    private int ActivePlayer12;
    private int ActivePlayer13;
    private int ActivePlayer14;
    private int ActivePlayer15;
    private int ActivePlayer16;
    private int ActivePlayer17;
    private int ActivePlayer18;
    private int ActivePlayer19;
    private int ActivePlayer20;

    /// <summary>
    /// Static, so the selected index is shared by every instance of the type.
    /// </summary>
    public static int Select_Player;
    public GameObject ButActivePlayer, ButBuyPlayer;
    public Text BUY_SELECT_PLAYER_TEXT;
    public Text Text_PricePlatforma;
    public AudioClip click_sound;
    public GameObject camera;
    public AudioSource MenuMusic;
    public Toggle soundButton;
    public Toggle musicButton;
    /// <summary>
    /// Music and sound switches are static ints rather than bools, so they start at 0.
    /// </summary>
    public static int Music_Enabled;
    public static int Sound_Enabled;
    /// <summary>
    /// LiveXP is static while ShieldXP and ScalePlatXP are private instance fields, so only some
    /// upgrade levels are shared at type level.
    /// </summary>
    public static int LiveXP;
    private int ShieldXP;
    private int ScalePlatXP;
    public static int Super_SpeedXP;
    public static int BulletsXP;
    public static int GetScalePlatforma;
    public static int ShieldHit;
    public Text[] TEXT_STORE_PRICE;
    public GameObject PaddleeSCALE;
    public Transform PlayerPosition;
    public GameObject BS;
    public int NewGame;
    public CanvasGroup BlackScreenM;
    /// <summary>
    /// Public, so the serialized scene value wins over the float default of 0.
    /// </summary>
    public float AlphaBS2;
    public CanvasGroup NAIN_MENU_PANEL;
    public CanvasGroup SELECT_LEVEL_PANEL;
    public CanvasGroup STORE_PANEL;
    public CanvasGroup OPTIONS_PANEL;
    public CanvasGroup Loading_PANEL;
    public CanvasGroup[] Seson_panel;
    /// <summary>
    /// Static flag that starts at 0 and is not tied to any instance.
    /// </summary>
    public static int Loading_true;
    private int StartA;
    private int Menu_Money;
    private int Menu_LiveBall;
    public Text MLiveText;
    public Text MMoneyText;
    public Text CurentPlatformaT;
    public GameObject Player_objS;
    public int StartMen;
    public Material[] MatColor;
    public Material[] MatColor2;
    /// <summary>
    /// First colour set holds forty-five private floats, R, G and B for indices 1 through 15, all
    /// starting at 0.
    /// </summary>
    private float R1;
    private float G1;
    private float B1;
    private float R2;
    private float G2;
    private float B2;
    private float R3;
    private float G3;
    private float B3;
    private float R4;
    private float G4;
    private float B4;
    private float R5;
    private float G5;
    private float B5;
    private float R6;
    private float G6;
    private float B6;
    private float R7;
    private float G7;
    private float B7;
    private float R8;
    private float G8;
    private float B8;
    private float R9;
    private float G9;
    private float B9;
    private float R10;
    private float G10;
    private float B10;
    private float R11;
    private float G11;
    private float B11;
    private float R12;
    private float G12;
    private float B12;
    private float R13;
    private float G13;
    private float B13;
    private float R14;
    private float G14;
    private float B14;
    private float R15;
    private float G15;
    private float B15;


    // UPG_2
    // ПОВТОРЯЮЩИЕСЯ //
    private float R21;
    /// <summary>
    /// Second colour set, begun by R21, suffixes a 2 plus the index 1 to 15, so R29 is followed by
    /// R210 and the set ends at B215.
    /// </summary>
    private float G21;
    private float B21;
    private float R22;
    private float G22;
    private float B22;
    private float R23;
    private float G23;
    private float B23;
    private float R24;
    private float G24;
    private float B24;
    private float R25;
    private float G25;
    private float B25;
    private float R26;
    private float G26;
    private float B26;
    private float R27;
    private float G27;
    private float B27;
    private float R28;
    private float G28;
    private float B28;
    private float R29;
    private float G29;
    private float B29;
    private float R210;
    private float G210;
    private float B210;
    private float R211;
    private float G211;
    private float B211;
    private float R212;
    private float G212;
    private float B212;
    private float R213;
    private float G213;
    private float B213;
    private float R214;
    private float G214;
    private float B214;
    private float R215;
    private float G215;
    private float B215;
    public GameObject[] Button_prices;
    private int spc = 1;
    /// <summary>
    /// Price tiers are private and not serialized, so the values here are the ones used and cannot
    /// be changed in the Inspector. Life prices rise by 5 from 20 to 40, then jump by 10 to 50.
    /// </summary>
    private int PriceLife1 = 20;
    private int PriceLife2 = 25;
    private int PriceLife3 = 30;
    private int PriceLife4 = 35;
    private int PriceLife5 = 40;
    private int PriceLife6 = 50;
    /// <summary>
    /// Shield prices rise by 5 from 20 to 40, and tiers 5, 6 and 7 all cost 40.
    /// </summary>
    private int PriceShield1 = 20;
    private int PriceShield2 = 25;
    private int PriceShield3 = 30;
    private int PriceShield4 = 35;
    private int PriceShield5 = 40;
    private int PriceShield6 = 40;
    private int PriceShield7 = 40;
    /// <summary>
    /// Fourteen scale tiers rise by 5 each, from 10 to 75.
    /// </summary>
    private int PriceScale1 = 10;
    private int PriceScale2 = 15;
    private int PriceScale3 = 20;
    private int PriceScale4 = 25;
    private int PriceScale5 = 30;
    private int PriceScale6 = 35;
    private int PriceScale7 = 40;
    private int PriceScale8 = 45;
    private int PriceScale9 = 50;
    private int PriceScale10 = 55;
    private int PriceScale11 = 60;
    private int PriceScale12 = 65;
    private int PriceScale13 = 70;
    private int PriceScale14 = 75;
    /// <summary>
    /// Twenty-one super-speed tiers rise by 1 each, from 10 to 30.
    /// </summary>
    private int PriceSupSpeed1 = 10;
    private int PriceSupSpeed2 = 11;
    private int PriceSupSpeed3 = 12;
    private int PriceSupSpeed4 = 13;
    private int PriceSupSpeed5 = 14;
    private int PriceSupSpeed6 = 15;
    private int PriceSupSpeed7 = 16;
    private int PriceSupSpeed8 = 17;
    private int PriceSupSpeed9 = 18;
    private int PriceSupSpeed10 = 19;
    private int PriceSupSpeed11 = 20;
    private int PriceSupSpeed12 = 21;
    private int PriceSupSpeed13 = 22;
    private int PriceSupSpeed14 = 23;
    private int PriceSupSpeed15 = 24;
    private int PriceSupSpeed16 = 25;
    private int PriceSupSpeed17 = 26;
    private int PriceSupSpeed18 = 27;
    private int PriceSupSpeed19 = 28;
    private int PriceSupSpeed20 = 29;
    private int PriceSupSpeed21 = 30;
    /// <summary>
    /// Twenty-four bullet tiers rise by 1 each, from 10 to 33.
    /// </summary>
    private int PriceBullet1 = 10;
    private int PriceBullet2 = 11;
    private int PriceBullet3 = 12;
    private int PriceBullet4 = 13;
    private int PriceBullet5 = 14;
    private int PriceBullet6 = 15;
    private int PriceBullet7 = 16;
    private int PriceBullet8 = 17;
    private int PriceBullet9 = 18;
    private int PriceBullet10 = 19;
    private int PriceBullet11 = 20;
    private int PriceBullet12 = 21;
    private int PriceBullet13 = 22;
    private int PriceBullet14 = 23;
    private int PriceBullet15 = 24;
    private int PriceBullet16 = 25;
    private int PriceBullet17 = 26;
    private int PriceBullet18 = 27;
    private int PriceBullet19 = 28;
    private int PriceBullet20 = 29;
    private int PriceBullet21 = 30;
    private int PriceBullet22 = 31;
    private int PriceBullet23 = 32;
    private int PriceBullet24 = 33;
    /// <summary>
    /// Eighteen platform prices, mostly 50. The exceptions are tier 2 at 85, tier 4 at 60, tier 5
    /// at 100 and tier 10 at 55.
    /// </summary>
    private int PricePlatforma1 = 50;
    private int PricePlatforma2 = 85;
    private int PricePlatforma3 = 50;
    private int PricePlatforma4 = 60;
    private int PricePlatforma5 = 100;
    private int PricePlatforma6 = 50;
    private int PricePlatforma7 = 50;
    private int PricePlatforma8 = 50;
    private int PricePlatforma9 = 50;
    private int PricePlatforma10 = 55;
    private int PricePlatforma11 = 50;
    private int PricePlatforma12 = 50;
    private int PricePlatforma13 = 50;
    private int PricePlatforma14 = 50;
    private int PricePlatforma15 = 50;
    private int PricePlatforma16 = 50;
    private int PricePlatforma17 = 50;
    private int PricePlatforma18 = 50;
    /// <summary>
    /// Private int starting at 0, not serialized.
    /// </summary>
    private int OpenColorsPanel;
    public Image ColorButtonImage;
    public Sprite[] SpriteCBI;
    public GameObject PriceColorButton;

    /// <summary>
    /// Private string initialized inline. Unity does not serialize it, so this literal is the
    /// starting value.
    /// </summary>
    private string showRewardedVideoText = "Show Rewarded Video";



    /// <summary>
    /// Static, so the value is shared by every instance of the type.
    /// </summary>
    public static int ShowAp;

    /// <summary>
    /// Both start at 3, but because they are public, a value saved in an existing scene instance
    /// overrides this initializer, and editing the initializer alone does not change instances
    /// already saved.
    /// </summary>
    public int LastPerson = 3;
    public int LastPerson2 = 3;

}
