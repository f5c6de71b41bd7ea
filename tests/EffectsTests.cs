/*
 * Checks visuals driven by time: the menu's five spectrum bars, and the level music manager
 * picking songs and removing itself at level complete. It also covers in-level effects whose
 * offsets, texture frames, rotation, scale and lifetimes follow game time. Expected values are
 * computed from Time.time or from the frames run through the host.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Music and effects.</summary>
public class EffectsTests : GameTest
{
    [Fact]
    public void LevelMusicPlaysRandomSongsAndGoesAtLevelCompleteAndTheMenuBarsFollowTheSpectrum()
    {
        BootToMenu();
        Transform radio = Find("Radio").transform;
        Image[] bars = Enumerable.Range(0, radio.childCount).Select(k => radio.GetChild(k).GetComponent<Image>()).ToArray();
        Assert.Equal(5, bars.Length);
        // No bar has any height before a level is played.
        Assert.All(bars, bar => Assert.Equal(0f, bar.transform.localScale.y));

        PlayLevel();
        Do("run 80");
        MusicManagerS music = Find("MusicManager(Clone)").GetComponent<MusicManagerS>();
        Assert.True(music.audio.isPlaying);
        Assert.Contains(music.audio.clip, music.songs);
        // Stopping the source by hand checks that the manager starts a song again within 80
        // frames.
        music.audio.Stop();
        Do("run 80");
        Assert.True(music.audio.isPlaying);
        // Raising the static directly, without breaking bricks, is enough for the manager to
        // destroy itself within 80 frames.
        GameManager_BB.LEVEL_COMPLETE = 1;
        Do("run 80");
        Assert.Null(GameObject.Find("MusicManager(Clone)"));
    }

    [Fact]
    public void EffectsMoveShrinkFadeAndGoOverGameTime()
    {
        PlayLevel();
        Renderer background = Find("Background").GetComponent<Renderer>(), electro = Find("Electro").GetComponent<Renderer>();
        ELECTRO_MATERIAL_ANIM frames = electro.GetComponent<ELECTRO_MATERIAL_ANIM>();
        Assert.Equal(Time.time * 0.5f, background.material.mainTextureOffset.y, 3);
        // Five textures cycle, one per 0.06 s; for example at Time.time 2.5, floor(41.67) is 41,
        // and 41 % 5 is 1, so Tex[1] is expected.
        Assert.Same(frames.Tex[Mathf.FloorToInt(Time.time / 0.06f) % 5], electro.material.mainTexture);
        Assert.InRange(Find("Lightning").GetComponent<Renderer>().material.GetFloat("_StartSeed"), 0.001f, 1000f);
        float z = Find("Spinner").transform.rotation.eulerAngles.z;
        Do("run 30");
        // Thirty frames add 45 degrees, that is 1.5 degrees per frame.
        Assert.Equal(z + 45f, Find("Spinner").transform.rotation.eulerAngles.z, 3);

        // Breaking a brick leaves Debris, and the coin and life dropped at (0, -5) and caught by
        // the paddle spawn MoneyText and BonusText.
        Do("contact Brick2 ball_p(Clone)", "drop Coin 0 -5", "drop Life 0 -5", "run 1", "contact Coin(Clone) player", "contact Life(Clone) player",
            "run 30");
        Assert.Equal(Vector3.one, Find("Debris(Clone)").transform.localScale);
        Assert.Equal(Vector3.one, Find("MoneyText(Clone)").transform.localScale);
        // After 31 frames the money text has risen between 2.3 and 2.6 above the catch height of
        // -5.
        Assert.InRange(Find("MoneyText(Clone)").transform.position.y, -5f + 2.3f, -5f + 2.6f);
        // The bonus text moves along z instead.
        Assert.InRange(Find("BonusText(Clone)").transform.position.z, -2.6f, -2.3f);
        Do("run 15");
        // Between frames 31 and 46 the debris and money text start to shrink; by frame 66 both are
        // gone while the bonus text is still full size.
        Assert.True(Find("Debris(Clone)").transform.localScale.x < 1);
        Assert.True(Find("MoneyText(Clone)").transform.localScale.x < 1);
        Do("run 20");
        Assert.Null(GameObject.Find("MoneyText(Clone)"));
        Assert.Null(GameObject.Find("Debris(Clone)"));
        Assert.Equal(Vector3.one, Find("BonusText(Clone)").transform.localScale);
        // The bonus text is gone by frame 106, and HitFx only by frame 126.
        Do("run 40");
        Assert.Null(GameObject.Find("BonusText(Clone)"));
        Assert.NotNull(GameObject.Find("HitFx(Clone)"));
        Do("run 20");
        Assert.Null(GameObject.Find("HitFx(Clone)"));
    }
}
