/*
 * Scenes are built as code, not loaded from files. Register makes the prefabs first, then adds one
 * builder delegate per build index; the engine runs a builder each time it loads that index.
 * Host.Launch calls Register right after Engine.Reset clears the build list, so the list is
 * rebuilt on every launch. The static prefab fields set in MakePrefabs are shared state: the
 * GameManager, menu and level builders read them, so MakePrefabs must finish before any scene is
 * built. Each builder sets the fields the scripts need, then calls Fill so the remaining
 * Unity-typed public fields are not null.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The build list and the prefabs. No scene file is written: each builder creates the objects
/// and inspector values that the scripts look up or need; every other reference field gets a
/// blank placeholder (Fill). Build index: 0 Game_MANAGER, 1 Menu, 2..241 Level1..Level240,
/// 242 Menu_Store.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Used by both Register and MenuScene: the 240 level buttons fill 8 season panels of 30 each,
    /// so a different count also needs the 8 panels in MenuScene changed.
    /// </summary>
    public const int Levels = 240;

    // Prefabs: objects outside every scene, copied by Instantiate.
    public static GameObject Ball, Bullet, HitFx, PaddleFx, GlassFx, FinishFx, CrashFx, Debris, BonusText, MoneyText, MusicManager, VisualBar;
    /// <summary>
    /// The order of PowerUps matters: Bricks gets the whole array, MakePrefabs reaches entries 3
    /// and 10 by index, and the host's drop command finds an entry by name.
    /// </summary>
    public static GameObject[] PowerUps, Persons, Persons2, PersonsPlatforma;
    public static Material[] MatColor, MatColor2;

    /// <summary>
    /// The order of the AddToBuild calls fixes the build indices, so Level n lands at index n + 1
    /// and Menu_Store at 242.
    /// </summary>
    public static void Register()
    {
        MakePrefabs();
        SceneManager.AddToBuild("Game_MANAGER", GameManagerScene);
        SceneManager.AddToBuild("Menu", MenuScene);
        for (int n = 1; n <= Levels; n++)
        {
            // A copy per pass is needed: the lambda would otherwise capture the single loop
            // variable n and every level would be built with its final value, 241.
            int level = n;
            SceneManager.AddToBuild("Level" + n, () => LevelScene(level));
        }
        SceneManager.AddToBuild("Menu_Store", StoreScene);
    }

    // ---------- helpers ----------

    static GameObject Obj(string name, Transform parent = null, Vector3? local = null, Vector3? scale = null, params System.Type[] types)
    {
        var go = new GameObject(name, types);
        // The parent is set before the local position and scale, so both are relative to the
        // parent; with no parent the object is a root, which Engine.Load destroys on the next
        // scene load unless it is kept.
        if (parent != null) go.transform.SetParent(parent);
        go.transform.localPosition = local ?? Vector3.zero;
        go.transform.localScale = scale ?? Vector3.one;
        return go;
    }

    /// <summary>
    /// The RectTransform type goes to the GameObject constructor, giving a UI holder; Graphic
    /// placeholders in Blank use it too.
    /// </summary>
    static GameObject UI(string name, Transform parent = null) => Obj(name, parent, null, null, typeof(RectTransform));

    /// <summary>
    /// Used for anything that moves or is hit; kinematic is set for the ball, the paddle and the
    /// bricks.
    /// </summary>
    static GameObject Body(string name, Vector3 pos, Vector3 scale, bool kinematic = false)
    {
        GameObject go = Obj(name, null, pos, scale);
        go.AddComponent<Renderer>();
        go.AddComponent<Rigidbody>().isKinematic = kinematic;
        go.AddComponent<Collider>();
        return go;
    }

    /// <summary>
    /// Mono at 44100 Hz: 0.5 s gives 22050 samples, and Blank's 0 s gives an empty clip.
    /// </summary>
    static AudioClip Clip(string name, float seconds) => AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false);

    /// <summary>
    /// Names count from 1, so Blanks&lt;Material&gt;("PlatformColor", 15) gives PlatformColor1 to
    /// PlatformColor15.
    /// </summary>
    static T[] Blanks<T>(string name, int count) where T : Object, new()
        => Enumerable.Range(1, count).Select(i => new T { name = name + i }).ToArray();

    /// <summary>Gives each unset public field of a Unity type a blank object: a child object with
    /// that component, a blank asset, or an array of 15 of them.</summary>
    static T Fill<T>(T component) where T : Component
    {
        // Only public instance fields are seen, so private serialized fields stay as the script
        // leaves them.
        foreach (FieldInfo f in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            System.Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            // Fields already set are skipped, so Fill must come after a builder's own assignments.
            // Types outside the UnityEngine namespaces, such as strings, numbers or the game's own
            // scripts in the global namespace, are left alone.
            if (f.GetValue(component) != null || type.Namespace == null || !type.Namespace.StartsWith("UnityEngine")) continue;
            if (f.FieldType.IsArray)
            {
                // Every array gets 15 entries, whatever the script expects; a builder that needs
                // another count sets the array before calling Fill, as MenuScene does with
                // Seson_panel.
                var array = System.Array.CreateInstance(type, 15);
                // Each element is named after the field with its index, for example
                // Seson_panel[0], and hangs under the component's own object.
                for (int i = 0; i < 15; i++) array.SetValue(Blank(type, f.Name + "[" + i + "]", component.transform), i);
                f.SetValue(component, array);
            }
            else f.SetValue(component, Blank(type, f.Name, component.transform));
        }
        return component;
    }

    static object Blank(System.Type type, string name, Transform parent)
    {
        // AudioClip has no usable parameterless constructor here, so it takes the Clip factory
        // with a length of zero.
        if (type == typeof(AudioClip)) return Clip(name, 0f);
        if (!typeof(Component).IsAssignableFrom(type))
        {
            // Assets such as Material, Sprite or Texture, and a plain GameObject, come from their
            // parameterless constructors; only a GameObject is parented under the component.
            var asset = (Object)System.Activator.CreateInstance(type);
            if (asset is GameObject go) go.transform.SetParent(parent);
            asset.name = name;
            return asset;
        }
        // Graphic types such as Image need a RectTransform holder, so they go through UI; other
        // components get a plain child object.
        GameObject holder = typeof(Graphic).IsAssignableFrom(type) ? UI(name, parent) : Obj(name, parent);
        // A Transform field gets the holder's own transform instead of a second Transform
        // component.
        return type == typeof(Transform) ? holder.transform : (object)holder.AddComponent(type);
    }

    // ---------- prefabs ----------

    static void MakePrefabs()
    {
        // Effects and the two text objects are made first because Ball, Bullet and every power-up
        // store references to them below.
        HitFx = Effect("HitFx");
        PaddleFx = Effect("PaddleFx");
        GlassFx = Effect("GlassFx");
        FinishFx = Effect("FinishFx");
        CrashFx = Obj("CrashFx");
        CrashFx.AddComponent<AudioSource>().clip = Clip("crash", 0.5f);
        CrashFx.AddComponent<Sound_OffOn>();
        CrashFx.AddComponent<DestroyObj>();
        Debris = Body("Debris", Vector3.zero, Vector3.one);
        Debris.AddComponent<BrickDieScale>();
        BonusText = Obj("BonusText");
        BonusText.AddComponent<TextMesh>().text = "BONUS";
        BonusText.AddComponent<TransformTextBonus>().TZ = -5f;
        MoneyText = Obj("MoneyText");
        MoneyText.AddComponent<TextMesh>().text = "+1";
        MoneyText.AddComponent<Transform_Money>();

        // Instantiate names copies with "(Clone)", which is why Host.State looks for
        // "ball_p(Clone)"; changing this name breaks that lookup.
        Ball = Body("ball_p", Vector3.zero, new Vector3(0.8f, 0.8f, 0.8f), kinematic: true);
        Ball.tag = "Ball";
        Ball.AddComponent<AudioSource>().clip = Clip("fire", 1f);
        Ball.AddComponent<TrailRenderer>();
        Ball ball = Ball.AddComponent<Ball>();
        ball.Hit_particles_prefab = new[] { PaddleFx, GlassFx, FinishFx };
        // As children of Ball these particle systems become part of the prefab, and on Instantiate
        // CopyFields points the new Ball script at the copied children, not at these.
        ball.SuperSpeedPS = Obj("SuperSpeedPS", Ball.transform).AddComponent<ParticleSystem>();
        ball.SlowEmiter = Obj("SlowEmiter", Ball.transform).AddComponent<ParticleSystem>();

        Bullet = Body("Bullet", Vector3.zero, new Vector3(0.2f, 0.5f, 0.2f));
        Bullet.AddComponent<Bullet_Velocity>().Hit_particles_prefab = new[] { HitFx, GlassFx };

        // Coin passes MoneyText; every other power-up falls back to BonusText through PowerUp's
        // default.
        PowerUps = new[]
        {
            PowerUp<Money_bonus_s>("Coin", MoneyText), PowerUp<Bonus_LIVE_PLUS>("Life"), PowerUp<Shield_poewr_up>("Shield"),
            PowerUp<BONUS_ACTIVE_COLLISION_PLAYER>("Wide"), PowerUp<SCALE_BONUS_MINUS_S>("Narrow"), PowerUp<Bonus_SuperSpeed>("SuperSpeed"),
            PowerUp<SlowBonusBall>("SlowBall"), PowerUp<Bonus_SlowTriger>("SlowZone"), PowerUp<Bonus_Pulemet>("MachineGun"),
            PowerUp<BonusBallPlus>("ExtraBall"), PowerUp<Bonus_ControlPlayer>("Control"), PowerUp<Bonus_DieBall>("DieBall"),
        };
        // The wide paddle pickup counts itself (BONUS_ACTIVE_COLLISION_PLAYER) before SCALE_BONUS_S sets it on.
        PickupScript(PowerUps[3].AddComponent<SCALE_BONUS_S>(), BonusText);
        // Index 10 is the Control entry in the array above; reordering PowerUps would move this
        // script onto another power-up.
        PowerUps[10].AddComponent<PowerUPSS>();

        MusicManager = Obj("MusicManager");
        MusicManager.AddComponent<AudioSource>();
        // Three placeholder songs of 30, 40 and 50 seconds.
        MusicManager.AddComponent<MusicManagerS>().songs = new[] { Clip("song1", 30f), Clip("song2", 40f), Clip("song3", 50f) };

        VisualBar = UI("VisualBar");
        VisualBar.tag = "VisualR";
        // This Image is what MenuScene hands to MusicVisulisation as its bar prefab.
        VisualBar.AddComponent<Image>();

        // Each set needs at least 15 materials, since Previews reads materials[k] for k from 0 to
        // 14.
        MatColor = Blanks<Material>("PlatformColor", 15);
        MatColor2 = Blanks<Material>("PlatformColor2_", 15);
        Persons = Previews("LeftPart", k => k + 1, MatColor);
        // The key is the text "2" followed by k + 1: k = 0 gives 21, k = 9 gives 210, k = 14 gives
        // 215, while the other two sets use 1 to 15.
        Persons2 = Previews("RightPart", k => float.Parse("2" + (k + 1)), MatColor2);
        PersonsPlatforma = Previews("Platform", k => k + 1, MatColor);

        // Until this runs the prefabs sit in the engine's object list like scene objects;
        // MakePrefab takes each one and its children out, so frames do not update them and scene
        // loads do not destroy them.
        foreach (GameObject prefab in new[] { HitFx, PaddleFx, GlassFx, FinishFx, CrashFx, Debris, BonusText, MoneyText, Ball, Bullet, MusicManager, VisualBar }
                     .Concat(PowerUps).Concat(Persons).Concat(Persons2).Concat(PersonsPlatforma))
            Engine.MakePrefab(prefab);
    }

    static GameObject Effect(string name)
    {
        GameObject go = Obj(name);
        go.AddComponent<DestroyObj>();
        return go;
    }

    /// <summary>
    /// A power-up is a full Body with a non-kinematic Rigidbody, the pickup script and its text
    /// prefab.
    /// </summary>
    static GameObject PowerUp<T>(string name, GameObject text = null) where T : MonoBehaviour
    {
        GameObject go = Body(name, Vector3.zero, Vector3.one);
        PickupScript(go.AddComponent<T>(), text ?? BonusText);
        return go;
    }

    static void PickupScript(MonoBehaviour script, GameObject text)
    {
        // GetField sees only public fields and gives null when the script has none of that name,
        // so the null-conditional call skips scripts without TexT_B or Fx.
        script.GetType().GetField("TexT_B")?.SetValue(script, text);
        script.GetType().GetField("Fx")?.SetValue(script, HitFx);
    }

    /// <summary>
    /// Fifteen objects named name1 to name15; object k gets material k and a GetColorPlat whose
    /// three IDs are all set to colorKey(k).
    /// </summary>
    static GameObject[] Previews(string name, System.Func<int, float> colorKey, Material[] materials)
        => Enumerable.Range(0, 15).Select(k =>
        {
            GameObject go = Obj(name + (k + 1));
            go.AddComponent<Renderer>().sharedMaterial = materials[k];
            GetColorPlat part = go.AddComponent<GetColorPlat>();
            part.ID_R = part.ID_G = part.ID_B = colorKey(k);
            return go;
        }).ToArray();

    // ---------- scenes ----------

    /// <summary>Boot: the HUD canvas with GameManager_BB, the camera, the paddle, Events and
    /// LEVEL_OBJECTS, all kept across loads.</summary>
    static void GameManagerScene()
    {
        // The touch area and the fire button below are children of this camera, at z 5 relative to
        // it.
        GameObject cam = Obj("Main Camera", null, new Vector3(0, 0, -31));
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        cam.AddComponent<AudioListener>();
        // The touch area and the fire button, in front of the camera wherever it goes.
        GameObject touch = Obj("TouchArea", cam.transform, new Vector3(0, -8, 5), new Vector3(30, 10, 0.1f));
        touch.AddComponent<Collider>();
        GameObject fire = Obj("FireButton", cam.transform, new Vector3(18, -8, 5), new Vector3(4, 4, 0.1f));
        fire.AddComponent<Collider>();

        GameObject canvas = UI("Canvas");
        GameManager_BB gm = canvas.AddComponent<GameManager_BB>();
        gm.BlackScreen = UI("BlackScreen", canvas.transform).AddComponent<CanvasGroup>();
        gm.GameButtonsPanel = UI("GameButtonsPanel", canvas.transform).AddComponent<CanvasGroup>();
        gm.Camera_obj = cam;
        gm.Events = Obj("Events");

        GameObject player = Body("player", new Vector3(0, -12, 0), new Vector3(3, 0.6f, 1), kinematic: true);
        player.tag = "Player";
        player.AddComponent<OtherCollisionS>();
        GameObject left = Obj("SphereLeft", player.transform, new Vector3(-1.6f, 0, 0), new Vector3(0.6f, 0.6f, 1));
        GameObject right = Obj("SphereRight", player.transform, new Vector3(1.6f, 0, 0), new Vector3(0.6f, 0.6f, 1));
        foreach (GameObject side in new[] { left, right })
        {
            side.AddComponent<Collider>();
            side.AddComponent<CollisionBoxes>();
        }
        // The same PLAYER_PS object is given to both PlayerS and BONUS_MANAGER as PaddleeSCALE, as
        // are the two side spheres.
        GameObject centre = Obj("PLAYER_PS", player.transform, null, new Vector3(1.2f, 1, 1));
        Obj("SCALE_PADDLE_UP", player.transform, null, new Vector3(3, 0.6f, 1)).AddComponent<Collider>();
        PlayerS ps = player.AddComponent<PlayerS>();
        ps.paddle_speed = 1.2f;
        // Matches the body's y of -12 set in Body above.
        ps.y_pos = -12f;
        ps.tuch1 = touch;
        ps.FIRE_BALL_START = fire;
        // Placed under GameButtonsPanel, so it is shown and hidden with that panel's CanvasGroup.
        ps.FIRE_BALL_START_ACTIVE = UI("FireButtonActive", gm.GameButtonsPanel.transform);
        ps.BallPrefab = Ball;
        ps.PulemetPrefab = Bullet;
        ps.PaddleeSCALE = centre;
        ps.Left_sphere_pad = left;
        ps.Right_sphere_pad = right;
        ps.LeftBlockTransform = left.transform;
        ps.RightBLockTransform = right.transform;
        gm.PlayerPosition = player.transform;

        GameObject levelObjects = Obj("LEVEL_OBJECTS");
        BONUS_MANAGER bm = Obj("BONUS_MANAGER", levelObjects.transform).AddComponent<BONUS_MANAGER>();
        // The shield lies at y -14, below the paddle at -12 and above the DeathZone at -16 built
        // in each level.
        bm.SHIELD_OBJECT = Obj("SHIELD", levelObjects.transform, new Vector3(0, -14, 0), new Vector3(30, 0.5f, 1));
        bm.SHIELD_OBJECT.AddComponent<Collider>();
        bm.SHIELD_OBJECT.AddComponent<Hide_SHIELD>();
        bm.SLOW_TRIGGER_OBJECT = Obj("SLOW_TRIGGER", levelObjects.transform, new Vector3(0, -9, 0), new Vector3(30, 0, 2));
        bm.SLOW_TRIGGER_OBJECT.AddComponent<Collider>();
        bm.SLOW_TRIGGER_OBJECT.AddComponent<SlowMode_ball>();
        bm.Left_sphere_pad = left;
        bm.Right_sphere_pad = right;
        bm.PaddleeSCALE = centre;
        // Fill runs only after the explicit references, so SHIELD_OBJECT and the spheres are kept
        // and only unset fields get placeholders.
        Fill(bm);
        gm.LEVEL_OBJECTS = levelObjects;
        Fill(gm);
    }

    /// <summary>The main menu: MenuBBK with its panels, the 240 level buttons in 8 season panels,
    /// the colour swatches, the menu music and start_ball_text.</summary>
    static void MenuScene()
    {
        Obj("start_ball_text").AddComponent<TextMesh>().text = "TOUCH TO START";
        // One clip is shared by the menu and every level button's Clip_Close.
        AudioClip click = Clip("click", 0.1f);

        GameObject menuObject = UI("MenuBBK");
        MenuBBK menu = menuObject.AddComponent<MenuBBK>();
        menu.click_sound = click;
        menu.Persons = Persons;
        menu.Persons2 = Persons2;
        menu.PersonsPlatforma = PersonsPlatforma;
        menu.MatColor = MatColor;
        menu.MatColor2 = MatColor2;
        menu.soundButton = UI("SoundToggle", menuObject.transform).AddComponent<Toggle>();
        menu.musicButton = UI("MusicToggle", menuObject.transform).AddComponent<Toggle>();
        // The keys are handler method names: Host.Click flips the toggle stored under the name it
        // is about to invoke, so the handler reads the new isOn.
        Host.Toggles["SoundToggleButtonEvent"] = menu.soundButton;
        Host.Toggles["MusicToggleButtonEvent"] = menu.musicButton;

        GameObject music = UI("MenuMusic");
        menu.MenuMusic = music.AddComponent<AudioSource>();
        menu.MenuMusic.clip = Clip("menu_theme", 120f);
        MusicVisulisation bars = music.AddComponent<MusicVisulisation>();
        bars.RadioPiv = UI("Radio", music.transform).AddComponent<Image>();
        bars.prefab = VisualBar.GetComponent<Image>();
        // Set before Fill so the menu keeps these 8 panels instead of Fill's 15 placeholders; the
        // level loop below relies on exactly 8.
        menu.Seson_panel = Enumerable.Range(1, 8).Select(k => UI("Seson_panel_" + k, menuObject.transform).AddComponent<CanvasGroup>()).ToArray();
        Fill(menu);
        // Each entry is either a GameObject or a component, so this switches off the object itself
        // or the one holding the component; it relies on Fill having given every listed field a
        // value.
        foreach (Object hidden in menu.Seson_panel.Concat<Object>(new Object[] { menu.Rewarded_Panel, menu.Rewarded_Bonus_Panel,
                     menu.Rewarded_Particles, menu.PanelColors1, menu.PanelColors2, menu.GridColors2 }))
            (hidden as GameObject ?? ((Component)hidden).gameObject).SetActive(false);

        // Two sprites shared by all 240 buttons.
        Sprite open = new Sprite { name = "level_open" }, locked = new Sprite { name = "level_locked" };
        for (int n = 1; n <= Levels; n++)
        {
            // (n - 1) / 30 picks the panel: levels 1 to 30 go to panel 0, 31 to panel 1, and 240
            // to panel 7.
            GameObject button = UI("Level" + n, menu.Seson_panel[(n - 1) / 30].transform);
            button.AddComponent<Image>();
            Select_Level select = button.AddComponent<Select_Level>();
            select.ID = n;
            // Level n sits at build index n + 1, so n + 2 is the build index of Level n + 1.
            select.ID_NEXT_LV = n + 2;
            select.CLOSED = 1;
            select.SpriteLevel = new[] { open, locked };
            select.Clip_Close = click;
        }

        Color[] swatches = { new Color(1, 0, 0), new Color(0, 1, 0), new Color(0, 0, 1), new Color(1, 1, 0) };
        // Each colour gets a swatch in both panels: eight swatches, Swatch1_1 to Swatch2_4, each
        // sharing both material sets.
        for (int s = 0; s < swatches.Length; s++)
        {
            for (int set = 1; set <= 2; set++)
            {
                GameObject swatch = UI("Swatch" + set + "_" + (s + 1), (set == 1 ? menu.PanelColors1 : menu.PanelColors2).transform);
                swatch.AddComponent<Image>().color = swatches[s];
                ColorChange change = swatch.AddComponent<ColorChange>();
                change.MatColor = MatColor;
                change.MatColor2 = MatColor2;
            }
        }
    }

    /// <summary>A level: TimeRE, a few bricks (one Brick_move, one BricksBlack), glass walls, the
    /// DeathZone and the effects.</summary>
    static void LevelScene(int level)
    {
        TimeRE time = Obj("TimeRE").AddComponent<TimeRE>();
        // Same arithmetic as for Select_Level: level + 2 is the build index of the following
        // level.
        time.ID_NEXT_LV = level + 2;
        time.MusicManagerOn = MusicManager;
        time.Text_CurrentLV = Obj("LevelTitle").AddComponent<TextMesh>();

        // Two placeholder textures, brick_hp1 and brick_hp2, shared by all five bricks.
        Texture[] cracks = Blanks<Texture>("brick_hp", 2);
        for (int j = 0; j < 5; j++)
        {
            // x = -6 + 3j places the bricks at -6, -3, 0, 3 and 6 on y 6; at width 2.5 this leaves
            // a 0.5 gap between neighbours.
            GameObject brick = Body("Brick" + (j + 1), new Vector3(-6 + 3 * j, 6, 0), new Vector3(2.5f, 1, 1), kinematic: true);
            brick.tag = "Brick";
            Bricks bricks = brick.AddComponent<Bricks>();
            bricks.PowerUPsPrefab = PowerUps;
            bricks.BrickCrashPrefab = CrashFx;
            bricks.Brick_object = Debris;
            bricks.BrickHitPrefab = HitFx;
            bricks.Textures = true;
            // Only the first brick takes two hits; the rest take one.
            bricks.hitPoints = j == 0 ? 2 : 1;
            bricks.BrickT = cracks;
        }
        // Engine.Load destroys the previous scene's root objects before building, so the only
        // active Brick5 found here is this scene's fifth brick.
        GameObject.Find("Brick5").AddComponent<Brick_move>();
        GameObject black = Body("BrickBlack", new Vector3(0, 9, 0), new Vector3(2.5f, 1, 1), kinematic: true);
        black.tag = "Finish";
        black.AddComponent<BricksBlack>().BrickHitPrefab = HitFx;

        // Side walls at x -10 and 10 and a top wall at y 12 enclose the bricks; all three carry
        // the Glass tag.
        foreach (var (name, pos, scale) in new[] { ("WallLeft", new Vector3(-10, 0, 0), new Vector3(1, 30, 1)),
                     ("WallRight", new Vector3(10, 0, 0), new Vector3(1, 30, 1)), ("WallTop", new Vector3(0, 12, 0), new Vector3(22, 1, 1)) })
        {
            GameObject wall = Obj(name, null, pos, scale);
            wall.tag = "Glass";
            wall.AddComponent<Collider>();
        }
        // At y -16 the DeathZone lies below the paddle at -12 and the shield at -14.
        GameObject death = Obj("DeathZone", null, new Vector3(0, -16, 0), new Vector3(30, 1, 1));
        death.AddComponent<Collider>();
        death.AddComponent<DeathZone>();

        // At z 10 the background sits behind the play field, which lies at z 0.
        GameObject background = Obj("Background", null, new Vector3(0, 0, 10), new Vector3(40, 40, 0.1f));
        background.AddComponent<Renderer>();
        background.AddComponent<MoveTexture>().Speeds = 0.5f;
        GameObject electro = Obj("Electro");
        electro.AddComponent<Renderer>();
        electro.AddComponent<ELECTRO_MATERIAL_ANIM>().Tex = Blanks<Texture>("electro", 5);
        GameObject bolt = Obj("Lightning");
        bolt.AddComponent<Renderer>();
        bolt.AddComponent<LightningBolt>();
        rotate_sprite spinner = Obj("Spinner").AddComponent<rotate_sprite>();
        spinner.Rotate_z = 90f;
        spinner.start_rotate = true;
    }

    /// <summary>The store scene: its exit button script and the black-screen fade.</summary>
    static void StoreScene()
    {
        Obj("Store").AddComponent<MenuStore>();
        UI("BlackScreen").AddComponent<CanvasGroup>();
        Obj("BlackScreens").AddComponent<BlackScreens>();
    }
}
