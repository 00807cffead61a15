/*
 * Calls Ana's settings methods directly and compares the outcome with fixed values. Each of the
 * three languages is applied and a few labels and pop-up values are checked against fixed strings
 * and the dil_l tables. The graphics slider and the tier function are checked against terrain and
 * quality settings, and the sound settings against the volumes of several audio sources. Fields
 * that other tests read are put back to language 0 and camera 0 before the test ends.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The labels in the three languages, the graphics setting and the sound volumes.
/// </summary>
public class ayar_test
{
    public ayar_test()
    {
        ortak.Hazirla();
    }

    [Fact]
    public void LabelsFollowTheChosenLanguage()
    {
        string[] oyna = { "PLAY", "OYNA", "SPIELEN" };
        string[] dil = { "English", "Türkçe", "Deutsch" };
        string[] tekrar = { "Replay", "Tekrar", "Neustart" };
        // With tempo 2 and camera 1 chosen, the pop-ups are expected to show entries 12 and 34 of
        // the current language's table.
        Ana.set_tempo = 2;
        Ana.set_cam = 1;
        for (int d = 0; d < 3; d++)
        {
            Ana.set_dil = d;
            Ana.DillereGoreEtiketler();
            Assert.Equal(oyna[d], Ana.GLabel_play_play.text);
            Assert.Equal(dil[d], Ana.GL_settings_language.text);
            // The pause Replay label is written twice, and the later one stays.
            Assert.Equal(tekrar[d], Ana.GLabel_pause_replay.text);
            Assert.Equal(5, Ana.uipoplist_play_tempo.items.Count);
            Assert.Equal(Ana.dil_l[d][12], Ana.uipoplist_play_tempo.value);
            Assert.Equal(Ana.dil_l[d][34], Ana.uipoplist_pause_cam.value);
            // Every language table must be as long as the English one, so an index that works in
            // one works in all.
            Assert.Equal(Ana.dil_l[0].Count, Ana.dil_l[d].Count);
        }
        // The settings are returned to English and camera 0, and the labels are rewritten for the
        // later tests.
        Ana.set_dil = 0;
        Ana.set_cam = 0;
        Ana.DillereGoreEtiketler();
    }

    [Fact]
    public void GraphicsSliderIsAppliedAndSaved()
    {
        UISlider s = GameObject.Find("Slider_grafik_sets").GetComponent<UISlider>();
        // Degisti only raises kalite_b. The next frame applies the quality and clears the flag.
        // After that, InitSet reloading 0.9 over a zeroed field shows the value was also saved.
        s.value = 0.9f;
        s.SendMessage("Degisti");
        Assert.True(Ana.kalite_b);
        EngineLoop.Frame();
        Assert.False(Ana.kalite_b);
        Assert.Equal(AnisotropicFiltering.ForceEnable, QualitySettings.anisotropicFiltering);
        Assert.Equal(8f, GameObject.Find("Terrain1").GetComponent<Terrain>().heightmapPixelError);
        Ana.set_grafik = 0f;
        Ana.InitSet();
        Assert.Equal(0.9f, Ana.set_grafik);
    }

    [Fact]
    public void GraphicsTiersChangeAtTheirBounds()
    {
        Terrain t = GameObject.Find("Terrain2").GetComponent<Terrain>();
        // 0.14 gives a base map distance of 64 and 0.15 gives 128, so the first tier boundary lies
        // above 0.14 and no higher than 0.15. At 0.5 the distance is 512, the pixel error is 40
        // and donma_t is 2.5.
        Ana.set_grafik = 0.14f;
        Ana.AyarlaraGoreKalite();
        Assert.Equal(64f, t.basemapDistance);
        Ana.set_grafik = 0.15f;
        Ana.AyarlaraGoreKalite();
        Assert.Equal(128f, t.basemapDistance);
        Ana.set_grafik = 0.5f;
        Ana.AyarlaraGoreKalite();
        Assert.Equal(512f, t.basemapDistance);
        Assert.Equal(40f, t.heightmapPixelError);
        Assert.Equal(2.5f, Ana.donma_t);
    }

    [Fact]
    public void SoundSettingsSetTheVolumesAndTheSliders()
    {
        // At sound 0.5 and music 1, the click, run and star sources must come out at 0.2, 0.05 and
        // 0.25, and the music source at 0.3.
        Ana.set_sound = 0.5f;
        Ana.set_music = 1f;
        Ana.SetSound();
        Assert.Equal(0.2f, Ana.as_click1.volume, 5);
        Assert.Equal(0.05f, Ana.as_run.volume, 5);
        Assert.Equal(0.25f, Ana.as_star3.volume, 5);
        Assert.Equal(0.3f, Ana.as_music.volume, 5);
        Ana.AyarlaraGoreUI();
        // The sliders must read 0.5001 and 0.9999 rather than the stored 0.5 and 1, checked to
        // five decimals.
        Assert.Equal(0.5001f, Ana.Slider_sound2_sets.value, 5);
        Assert.Equal(0.9999f, Ana.Slider_music_sets.value, 5);
    }
}
