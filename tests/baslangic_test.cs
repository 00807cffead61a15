/*
 * Checks that start-up has tied Ana's static fields to scene objects, by name and by the position
 * of components on an object. It then clicks Play through ortak.Oyna and checks the loaded level:
 * which terrain is chosen, the timer, where the player is placed and how the walkers are spread.
 * The expected timer depends on set_tempo, so the tests set it before playing, and the tempo test
 * puts it back to 2 for the others.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Start-up through ana_sc, and starting a level through the play button.
/// </summary>
public class baslangic_test
{
    public baslangic_test()
    {
        ortak.Hazirla();
    }

    [Fact]
    public void StartUpFindsTheSceneAndFillsTheGame()
    {
        Assert.Same(GameObject.Find("aaa").GetComponent<zems>(), Ana.zems_ana);
        Assert.Same(GameObject.Find("aaaa"), Ana.aaaa);
        // Audio sources are taken by their index among the components on one object, so reordering
        // those components would attach the wrong sounds.
        Assert.Same(GameObject.Find("au_kaynak").GetComponents<AudioSource>()[3], Ana.as_run);
        Assert.Same(GameObject.Find("au_kaynak2").GetComponents<AudioSource>()[4], Ana.as_gameover);
        Assert.Equal(40, Ana.levs.Length);
        Assert.Same(GameObject.Find("av15_9"), Ana.av15_a[9]);
        Assert.Equal(30, Ana.radar_texs.Length);
        Assert.Equal(5, Ana.uipoplist_play_tempo.items.Count);
        Assert.Equal(2, Ana.uipoplist_pause_cam.items.Count);
        Assert.Same(GameObject.Find("joy"), Ana.go_joy);
        Assert.Equal(10, Ana.rn.Count);
    }

    [Fact]
    public void BaslatAgainKeepsTheSceneButFreezesTimeAndForgetsTheSpots()
    {
        ortak.Oyna(0);
        UILabel etiket = Ana.GLabel_play_play;
        // Running Baslat a second time after a level must stop time, keep the same label objects
        // it found the first time, and empty l_yer.
        Ana.Baslat();
        Assert.Equal(0f, Time.timeScale);
        Assert.Same(etiket, Ana.GLabel_play_play);
        Assert.Empty(Ana.l_yer);
    }

    [Fact]
    public void PlayLoadsTheLevelOnItsTerrainAndPlacesThePlayer()
    {
        // Tempo 2 must give 0.9 times the level's time. The tempo test below shows that tempo 0
        // gives 1.1 times.
        Ana.set_tempo = 2;
        ortak.Oyna(3);
        Assert.True(Ana.game_b);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("Terrain2", Ana.secili_arazi);
        GameObject arazi = GameObject.Find("Terrain2");
        // The chosen terrain sits at -TX with a solid collider, while the unused Terrain1 becomes
        // a trigger.
        Assert.Equal(-Ana.TX, arazi.transform.position.y);
        Assert.False(arazi.GetComponent<Collider>().isTrigger);
        Assert.True(GameObject.Find("Terrain1").GetComponent<Collider>().isTrigger);
        Assert.Equal(Ana.levs[3].zaman * 0.9f, Ana.zaman, 3);
        Assert.Equal(3, Ana.select_i);
        Assert.Equal(-0.9f, Ana.dino4.transform.localPosition.y);

        Vector3 p = Ana.aaaa.transform.position;
        // Level 3 must place the player at (-100, 100) on X and Z, 0.3 above the ground and facing
        // 180.
        Assert.Equal(-100f, p.x);
        Assert.Equal(100f, p.z);
        Assert.Equal(Ana.TerH(-100f, 100f) + 0.3f, p.y, 3);
        Assert.Equal(180f, Ana.aaaa.transform.rotation.eulerAngles.y, 3);

        GameObject[] yuruyen = Ana.resim_av.Where(g => g != null).ToArray();
        // There must be one walker for each of the level's prey whose kind is 6 or more, and
        // exactly two entries in resim_uc.
        Assert.Equal(Ana.levs[3].avlar.Count(a => a.tur >= 6), yuruyen.Length);
        Assert.Equal(2, Ana.resim_uc.Count(g => g != null));
        for (int i = 0; i < yuruyen.Length; i++)
        {
            Vector3 q = yuruyen[i].transform.position;
            // Each walker must stand 0.1 below the terrain height at its own X and Z.
            Assert.Equal(Ana.TerH(q.x, q.z) - 0.1f, q.y, 3);
            // No two spots closer than 9 on both X and Z.
            for (int j = 0; j < i; j++)
            {
                Vector3 r = yuruyen[j].transform.position;
                Assert.True(Mathf.Abs(q.x - r.x) >= 9f || Mathf.Abs(q.z - r.z) >= 9f);
            }
        }
    }

    [Fact]
    public void EveryLevelLoadsWithTenWalkersForPhotoMode()
    {
        // Odd levels load Terrain2 and even ones Terrain1. Every level must give at least ten
        // walkers, matching the ten prey that photo mode positions.
        for (uint i = 0; i < 40; i++)
        {
            ortak.Oyna(i);
            Assert.Equal(i % 2 == 1 ? "Terrain2" : "Terrain1", Ana.secili_arazi);
            Assert.True(Ana.resim_av.Count(g => g != null) >= 10);
        }
    }

    [Fact]
    public void TempoSetsSpeedAndTimeAndAnUnknownTempoKeepsThePrevious()
    {
        // Tempo 0 must give a speed of 4 and 1.1 times the level time. The unknown tempo 7 must
        // then leave the speed at that 4.
        Ana.set_tempo = 0;
        ortak.Oyna(0);
        Assert.Equal(4f, Ana.speedrun);
        Assert.Equal(Ana.levs[0].zaman * 1.1f, Ana.zaman, 3);
        Ana.set_tempo = 7;
        ortak.Oyna(0);
        Assert.Equal(4f, Ana.speedrun);
        Ana.set_tempo = 2;
    }
}
