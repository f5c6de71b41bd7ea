using UnityEngine;
using UnityEngine.UI;

public class Select_Level : MonoBehaviour {

    // чисто скрпит - танских на кнопу меню - какойлевел выбран

    public int ID_NEXT_LV;
    public AudioClip Clip_Close;

    public Image ImageLevel;
    public Sprite[] SpriteLevel;
    public int ID;
    public int CLOSED;

	// Use this for initialization
	void Start ()
    {
       ImageLevel = GetComponent<Image>();
       // Lock state is saved per level under "LEVEL" + ID, so ID 3 reads "LEVEL3". 0 is open and
       // anything else locked. The inspector value is the fallback.
       CLOSED = PlayerPrefs.GetInt("LEVEL" + ID, CLOSED);
       if (CLOSED == 0)
       {
           // SpriteLevel needs at least two entries: index 0 for open and index 1 for locked.
           ImageLevel.sprite = SpriteLevel[0];
       }
	   else
	   {
          ImageLevel.sprite = SpriteLevel[1];
	   }
	}
	
    public void SELECT_LEVELS(int LV)
    {
        // Static game state survives scene loads, so it is all reset before loading. timeScale 1
        // undoes any freeze left from the last level.
        if (CLOSED == 0)  // если у нас 0 на обьекте то он открыт - мы можем зайти в него
        {
            
            GameManager_BB.MenuMode = 0;
            MenuBBK.Loading_true = 1;
            PlayerS.StartGame = true;
            GameManager_BB.NextSaveLevel = ID_NEXT_LV;  // тут переменная что далющий уровень будет у нас отрытым В сейф
            Bricks.numbricks = 0;

            GameManager_BB.LEVEL_COMPLETE = 0;
            GameManager_BB.GAME_OVER = 0;
            Time.timeScale = 1;
            GameManager_BB.AlphaBS = 1f;
            GameManager_BB.PauseGame = 0;

            // LV is a build index. ID_NEXT_LV picks which level gets marked open in the save.
            Application.LoadLevel(LV);
        }
        else // если закрыт - сообщаем интерфейсом что это так
        {
            AudioSource.PlayClipAtPoint(Clip_Close, Camera.main.transform.position);
        }
    }
}
