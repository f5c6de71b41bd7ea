/*
 * Plays random clips from songs whenever the AudioSource falls silent, and destroys its own object
 * once GameManager_BB reports a finished level or a game over.
 */
using UnityEngine;

public class MusicManagerS : MonoBehaviour
{
    public AudioClip[] songs;
    int curentsongs;

    public AudioSource audio;

    // Use this for initialization
    void Start()
    {
        audio = GetComponent<AudioSource>();

       
    }

    // Update is called once per frame
    void Update()
    {

        // Runs only on every 80th frame, so a new song or the destroy checks below can lag by up
        // to 79 frames.
        if (Time.frameCount % 80 == 0)
        {
            if (!audio.isPlaying)
            {
                curentsongs++;
                if (curentsongs >= songs.Length)
                {
                    curentsongs = 0;
                }

                // The integer form of Random.Range excludes its maximum, so the index stays within
                // the array.
                audio.clip = songs[Random.Range(0, songs.Length)];

                audio.Play();
            }

        if (GameManager_BB.LEVEL_COMPLETE == 1)
        {
            Destroy(this.gameObject);
        }

        if (GameManager_BB.GAME_OVER == 1)
        {
            Destroy(this.gameObject);
        }

        }
    }
}
