using UnityEngine;


/// <summary>
/// Paddle controller. It persists across scenes and spawns a fresh ball on every level load.
/// </summary>
public class PlayerS: MonoBehaviour {

    public GameObject cam;
    public GameObject PlayerT;

   
    public static int        PlayA;         // запуск шарика - 0 выкл - 1 вкл
    public static int        ControlNaeb;  // 1 == управлениыем 2 == управлением

    public float paddle_speed;
    public float y_pos;
    public float z_pos;
    public float xPos;
 
   //---------Ball-------
    public GameObject tuch1;              // кнопа пуска
    public GameObject FIRE_BALL_START;    // кнопа пуска
    public GameObject FIRE_BALL_START_ACTIVE; // активна 
    public GameObject BallPrefab;         // префаб шара
    public GameObject PaddleeSCALE;       // scale
    public GameObject Left_sphere_pad;    // левая граница
    public GameObject Right_sphere_pad;   // праваяя
   

    public float y_Rot_camera;             // поворот  ркмеры 
    public float maxVel;


    GameObject TheBall;
    GameObject TheBall2;
   
    public static int Lives;                // жизни
    public static int Score;                // очки
    //----------
    public GameObject PulemetPrefab;        // префаб пули




    /// <summary>
    /// Static so bonuses can change the move limits. SpawnBall always restores them to ±8.5.
    /// </summary>
    public static float OGRANICHENIE_MOVE_VLEVO  = -8.5f; // ДВИЖЕНИЕ НО ТО ЧТО ВЛЕВО
    public static float OGRANICHENIE_MOVE_VPRAVO = 8.5f;  // ДВИЖЕНИЕ НО ТО ЧТО ВПРАВО

    public static float Rot_VLEVO = -1f;  // ПОРОТ НО ТО ЧТО ВЛЕВО
    public static float Rot_VPRAVO = 1f;  // ПОРОТ НО ТО ЧТО ВПРАВО



    /// <summary>
    /// A shared static count that Awake does not reset. It is refilled only when it runs out in
    /// Update.
    /// </summary>
    public static int Oboima_pulemet = 10;
    public int Max_pullemetOboima = 10;




    float TimerPu;                                    //  таймер пули

    public static int Addacha;
    public static bool StartGame;
    public static int BonusBallPlus;
    public static int BallP;

    public static int BONUS_BALL_PLUSSS;




    private Transform Tra;

    int Tr;



    public Transform  LeftBlockTransform;    // левый блок
    public Transform  RightBLockTransform;   // правый блок

    public float moveSpeed;  // скорость мувмента



    public Rigidbody RB;

    public Vector3 Player_Rot = new Vector3(0, 0, 0);  // ПОВРОТ -векторв
    public float Force_ball = 500f;
    public Vector3 Player_Pos = new Vector3(0, -12, 0);  // //ДВИЖЕНИЕ


	public float speed = 50f;         // скорость - шарика

    RaycastHit Hit;

	/// <summary>
	/// Statics outlive the object and the scene, so they are reset here. Lives 1 is only the
	/// fallback that Start passes to PlayerPrefs.
	/// </summary>
	void Awake ()
     {
        BallP = 0;
        BONUS_BALL_PLUSSS  = 0;
        BonusBallPlus = 0;
	    StartGame = false;
        Lives = 1;
	}
	void Start () {

        RB = GetComponent<Rigidbody>();

        // A saved "LivesBall" value wins. 1 is used only when the key is absent.
        Lives = PlayerPrefs.GetInt("LivesBall", Lives);
       Addacha = 0;
	    ControlNaeb = 0;
	    cam = GameObject.Find("Main Camera");
        PlayA = 0;
        // Keeps the paddle across scenes. OnLevelWasLoaded then gives each newly loaded scene a
        // new ball.
        DontDestroyOnLoad(gameObject);
	}

    /// <summary>
    /// Runs for every scene loaded after this object exists, so each load adds one ball.
    /// </summary>
    public void OnLevelWasLoaded(int level)   // проверка левелак лоад
    {
     SpawnBall();             // спавним мяч
    }

        public void AddPoint(int v)           // я тупо не знаю почему это тут))
    {
        Score += v;
    }
	
	/// <summary>
	/// Spawns a new ball while Lives is above 0. At 0 or below it sets game over instead.
	/// </summary>
	public void LoseLife()                    // жизни
        {
        Debug.Log("-1 life");
            if(Lives > 0)
            {
                SpawnBall();
            }
            else
            {
            GameManager_BB.GAME_OVER = 1;
  
            }

        }
        /// <summary>
        /// The ball appears 1 unit above the paddle, and Update keeps it there until launched. All
        /// bonus flags and move limits are reset, so a new ball starts with no power-ups.
        /// </summary>
        public void SpawnBall()                 // шарик 
        {
            if (BallPrefab == null)
            {
                Debug.Log("No Ball");
                return;
            }
            TheBall = Instantiate(BallPrefab, transform.position + new Vector3(0, 1, 0), Quaternion.identity);

            FIRE_BALL_START_ACTIVE.SetActive(true); //) важный кусок - делаем снова нашу кнопку интерактивной

            BONUS_MANAGER.SCALE_MINUS_BONUS_ACTIVE   = 0;
            BONUS_MANAGER.SCALE_BONUS_ACTIVE         = 0;
            BONUS_MANAGER.SHIELD_BONUS_ACTIVE        = 0;
            BONUS_MANAGER.Bonus_PulemetMode          = 0;
            BONUS_MANAGER.StandarScalePlayer         = 1;
            BONUS_MANAGER.Mode_Speed                 = 0;
            OGRANICHENIE_MOVE_VLEVO = -8.5f; // ДВИЖЕНИЕ НО ТО ЧТО ВЛЕВО
            OGRANICHENIE_MOVE_VPRAVO = 8.5f; // ДВИЖЕНИЕ НО ТО ЧТО ВПРАВО
            Debug.Log("-1 life");
        }

        public void SpawnBallBonus() // спавн плас шара
        {

            // Needs an object named "ball_p(Clone)". GameObject.Find returns null otherwise and
            // .transform then throws. With several matches the first one found is used.
            Tra = GameObject.Find("ball_p(Clone)").transform; // беерм трансфомр обьекта - он присвоен коду

           
            TheBall2 = Instantiate(BallPrefab, Tra.transform.position, Quaternion.identity); // спавним новый шар
            Rigidbody rb = TheBall2.GetComponent<Rigidbody>();
            rb.isKinematic = false;
            // The extra ball is launched straight up at 16 units/s at once and never waits for the
            // launch button.
            rb.velocity = Vector3.up * 16f;
            TheBall2 = null;

            BONUS_MANAGER.SCALE_MINUS_BONUS_ACTIVE = 0;
            BONUS_MANAGER.SCALE_BONUS_ACTIVE = 0;
            BONUS_MANAGER.SHIELD_BONUS_ACTIVE = 0;
            BONUS_MANAGER.Bonus_PulemetMode = 0;
            BONUS_MANAGER.StandarScalePlayer = 1;
            BONUS_MANAGER.Mode_Speed = 0;

        }

	void Update () {

        // All input is ignored unless the game is started, not over, not complete and not paused.
        if (GameManager_BB.GAME_OVER == 0 && GameManager_BB.LEVEL_COMPLETE == 0 && StartGame == true && GameManager_BB.PauseGame == 0) //если игра не окончена высер окончн игрц и пауза
        {
            if (Input.GetMouseButton(0)) // мофем  платормкой
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); // берем координаты луча
	           
                if (Physics.Raycast(ray, out Hit))  // если они без препятствия
                {
                    if (Hit.collider.gameObject == tuch1)  // и обьект присвоен тучу
                    { 
                        // The touch x is scaled by paddle_speed and then clamped. With
                        // paddle_speed 1.2, a hit at x 10 gives 12, which clamps to 8.5.
                        float xPos = Hit.point.x * paddle_speed;   // координаты для движения
                        Player_Pos = new Vector3(Mathf.Clamp(xPos,OGRANICHENIE_MOVE_VLEVO, OGRANICHENIE_MOVE_VPRAVO), y_pos, z_pos); 
                        transform.position = Player_Pos; // новый вектор 
                        
                        // The camera turns by a third of that, clamped to ±0.9 degrees. A hit at x
                        // 2 with speed 1.2 gives 0.8 degrees.
                        float db = (Hit.point.x * paddle_speed)/3; // клампим поворот камеры
                        Player_Rot = new Vector3(0, Mathf.Clamp(db, -0.9f, 0.9f), 0); // поворот камеры
                        cam.transform.rotation = Quaternion.Euler(Player_Rot); // новый кватернион
                    }

                }
            }

            // TheBall is set only until launch. Until then the ball is pinned 1 unit above the
            // paddle every frame.
            if (TheBall)    // пока  шарик есть
            {
                Rigidbody ballRigidbody = TheBall.GetComponent<Rigidbody>(); // берем компонент ригбоды шара
                ballRigidbody.position = transform.position + new Vector3(0, 1, 0); // позиция шара

                if (Input.GetMouseButton(0)) // после того как кликнули мышой 
                {
                    Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); // запускаем шарек 

                if (Physics.Raycast(ray, out Hit) )
                {
                    if (Hit.collider.gameObject == FIRE_BALL_START )
                    {

                        FIRE_BALL_START_ACTIVE.SetActive(false);   // кнопа пуска становится неинтерактивной

                       // The ball leaves at a fixed 16 units/s upwards whatever its mass. Clearing
                       // TheBall ends the pinning.
                       ballRigidbody.isKinematic = false;
                       ballRigidbody.velocity = Vector3.up * 16f;
                       TheBall = null;
                    }

                }
                }
            }

            // An extra-ball pickup (BonusBallPlus) raises BONUS_BALL_PLUSSS: one more ball, then it is cleared.
            if (BONUS_BALL_PLUSSS == 1)
            {
                BONUS_BALL_PLUSSS = 0;
                SpawnBallBonus();
            }

// ПУЛЕМЕТЧИК///////

            if (BONUS_MANAGER.Bonus_PulemetMode == 1) // если получил пулемет 
                {TimerPu += Time.deltaTime;  // запускаем таймеры

                // Fires one shot every 0.4 s while gun mode is on. Each shot uses one round of the
                // shared clip.
                if (TimerPu >= 0.4f)
                    {
                        Instantiate(PulemetPrefab, transform.position, transform.rotation); // производим выстрелы с игрока
                        TimerPu = 0f;

                        Oboima_pulemet--;
                    }
                }
 // An empty clip ends gun mode and refills to Max_pullemetOboima. With 10 rounds the gun lasts
 // about 4 s.
 if(Oboima_pulemet  <= 0)
 {
     BONUS_MANAGER.Bonus_PulemetMode = 0;
Oboima_pulemet = Max_pullemetOboima;

 }


        }
        
 }
	
    void FixedUpdate()
    {
        
    }
	
	void LiteUpdate () {

        
	}
}
