using UnityEngine;
using UnityEngine.UI;

public class MusicVisulisation : MonoBehaviour {

    public AudioSource MusicTrack;       // трек
    public Image RadioPiv;        // картинка
    public Image prefab;


    public GameObject[] cubes;       // квадраты

    public int numberOfObjects = 5;    // кол квадратеккк
    public float radius = 5f;          // радиус расположения между ними


    /// <summary>
    /// GetSpectrumData needs a power-of-two length between 64 and 8192. 512 bins fits.
    /// </summary>
    float[] spectrum = new float[512];   

    void Start() // на старте
    {
        MusicTrack = GetComponent<AudioSource>();// получить компоннет трека
        for (int i = 0; i < numberOfObjects; i++)  // для кол квадратов
        {
            // Bars are spaced by a share of the screen width. With 5 bars on a 1080-pixel screen,
            // 1080 / 4.5 / 5 = 48 pixels apart.
            float offsetX = i * Screen.width / 4.5f / numberOfObjects;  // берем размер и делим для растановки квадратов
            Vector3 pos = new Vector3(RadioPiv.transform.position.x + offsetX, RadioPiv.transform.position.y, RadioPiv.transform.position.z); // расталавиваем квадраты
            prefab.rectTransform.localScale = new Vector3(numberOfObjects / 0.95f, 1, 1f);   // скал квадрата
            Instantiate(prefab, pos, Quaternion.identity);               //создаем квадрат
        }
      // Bars are found by the "VisualR" tag. The prefab must carry it, and fewer than
      // numberOfObjects tagged objects makes LateUpdate index past the array.
      cubes = GameObject.FindGameObjectsWithTag("VisualR");  // находим квадрат
    }


    // Update is called once per frame
    void LateUpdate () {

        MusicTrack.GetSpectrumData(spectrum, 0, FFTWindow.Hamming);

        for (int i = 0; i < numberOfObjects; i++)
         {
            cubes[i].transform.SetParent(RadioPiv.transform); 

            Vector3 previousScale = cubes[i].transform.localScale;
             // Only the first numberOfObjects bins are used. A bin value of 0.05 gives a bar
             // height of 0.8.
             previousScale.y = spectrum[i] * 16;
             cubes[i].transform.localScale = previousScale;
            }


	
	}
}
