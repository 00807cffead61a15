/*
 * Drives the game through Ana's static fields and the single scene that ortak builds. It runs
 * frames with EngineLoop and clicks buttons with SendMessage. It then reads the results from scene
 * objects, from the analytics event list and from the advertising and notification singletons. The
 * tests run in one shared scene, so several of them put back the fields they changed before they
 * end: photo mode, the click sound, the guide, the launch id, the ad flags and the game slots. A
 * new test here has to do the same, or the tests after it inherit its leftovers.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>
/// Radar, photo mode, scenery, the how-to close, the store links, the reminders and the video ad.
/// </summary>
public class arayuz_test
{
    public arayuz_test()
    {
        ortak.Hazirla();
    }

    /// <summary>
    /// Returns the live event list rather than a copy, so a count taken before a call can be
    /// compared with one taken after it. Events pile up across every test and are never cleared,
    /// which is why the checks use Contains and never a fixed position.
    /// </summary>
    static List<string> Olaylar()
    {
        return SA_Singleton<AndroidGoogleAnalytics>.Instance.events;
    }

    [Fact]
    public void RadarBlipsShowPreyAroundThePlayerForOneFrame()
    {
        // Level 0 is started first so a game is running when the radar is updated.
        ortak.Oyna(0);
        Vector3 p = Ana.aaaa.transform.position;
        for (int k = 0; k < 10; k++)
        {
            // Each of the ten entries gets its own kind k, a distance of 50 and the same offset of
            // (10, 0, 20) from the player. The expected blip is that offset's X and Z laid onto
            // the blip's local X and Y.
            Ana.rn[k].tur = k;
            Ana.rn[k].mes = 50f;
            Ana.rn[k].pos = p + new Vector3(10f, 0f, 20f);
        }
        // Beyond 100 the offset is scaled by 100 / mes.
        Ana.rn[9].mes = 200f;
        EngineLoop.Frame();
        for (int k = 0; k < 10; k++)
        {
            GameObject blip = GameObject.Find("rn" + k);
            // Entry 9 has mes 200, which gives a scale of 100 / 200 = 0.5, so that blip is
            // expected at (5, 10). The other entries are at 50, under 100, and keep the full (10,
            // 20).
            float olcek = k == 9 ? 0.5f : 1f;
            Assert.Equal(10f * olcek, blip.transform.localPosition.x, 3);
            Assert.Equal(20f * olcek, blip.transform.localPosition.y, 3);
            Assert.Same(Ana.radar_texs[k], blip.GetComponent<UITexture>().mainTexture);
            // After the frame each kind reads -1, so an entry is shown for one frame only and must
            // be set again to stay on the radar.
            Assert.Equal(-1, Ana.rn[k].tur);
        }
        // No entry is refreshed before this frame, so blip 4 must switch from its kind's texture
        // to radar_texs[29], the last of the thirty.
        EngineLoop.Frame();
        Assert.Same(Ana.radar_texs[29], GameObject.Find("rn4").GetComponent<UITexture>().mainTexture);
    }

    [Fact]
    public void RadarTurnsAgainstThePlayersHeading()
    {
        ortak.Oyna(0);
        // A player yaw of 30 must turn the radar to -30 about Z. The stub's eulerAngles reads that
        // back in 0..360 as 330, checked to two decimals.
        Ana.aaaa.transform.rotation = Quaternion.Euler(0f, 30f, 0f);
        EngineLoop.Frame();
        Assert.Equal(330f, GameObject.Find("aaaardr").transform.rotation.eulerAngles.z, 2);
    }

    [Fact]
    public void PhotoModeHoldsTenPreyAroundThePlayer()
    {
        ortak.Oyna(0);
        EngineLoop.Frame();
        goruntu_al_sc foto = GameObject.Find("goruntu").GetComponent<goruntu_al_sc>();
        // Setting all three photo flags and running one frame is the sequence this test uses to
        // enter photo mode. Afterwards the game flag is off, resim_b is on, the timer is fixed at
        // 555, and the camera is parented to the player 14 above it.
        foto.baslat = true;
        foto.camera = true;
        foto.yakinlastir = true;
        EngineLoop.Frame();
        Assert.False(Ana.game_b);
        Assert.True(Ana.resim_b);
        Assert.Equal(555f, Ana.zaman);
        Assert.Same(Ana.aaaa.transform, Ana.play_cam.transform.parent);
        Assert.Equal(14f, Ana.play_cam.transform.localPosition.y, 3);
        Vector3 p = Ana.aaaa.transform.position;
        Vector3[] yer = new Vector3[10];
        for (int i = 0; i < 10; i++)
        {
            Transform av = Ana.resim_av[i].transform;
            yer[i] = av.position;
            Assert.Same(Ana.aaaa.transform, av.parent);
            Assert.False(av.GetComponent<Rigidbody>().useGravity);
            // Each of the ten prey must lie within 18 of the player on X and between 10 behind and
            // 30 ahead on Z. It must also hover exactly 3 above the terrain height that TerH
            // gives.
            Assert.InRange(yer[i].x - p.x, -18f, 18f);
            Assert.InRange(yer[i].z - p.z, -10f, 30f);
            Assert.Equal(Ana.TerH(yer[i].x, yer[i].z) + 3f, yer[i].y, 3);
        }
        // Gravity is off on the prey, so five more frames must leave every height unchanged. The
        // Idle animation must be playing at the same time.
        EngineLoop.Frames(5);
        for (int i = 0; i < 10; i++) Assert.Equal(yer[i].y, Ana.resim_av[i].transform.position.y, 3);
        Assert.True(GameObject.Find("anim").GetComponent<Animation>().IsPlaying("Idle"));

        // Photo mode is undone by hand here. The flags and resim_b are cleared, the camera is
        // unparented, the prey go back under avparent with gravity on, and the player's gravity is
        // restored. Later tests in the same scene rely on this.
        foto.baslat = false;
        foto.camera = false;
        foto.yakinlastir = false;
        Ana.resim_b = false;
        Ana.play_cam.transform.parent = null;
        for (int i = 0; i < 10; i++)
        {
            Ana.resim_av[i].transform.parent = Ana.avparent.transform;
            Ana.resim_av[i].GetComponent<Rigidbody>().useGravity = true;
        }
        Ana.aaaa.GetComponent<Rigidbody>().useGravity = true;
    }

    [Fact]
    public void SceneryMovesWithTheGame()
    {
        ortak.Oyna(0);
        GameObject gem = GameObject.Find("gem");
        // From identity, one frame must turn the gem about Y, and any yaw from 2 to 15 is accepted
        // rather than an exact step.
        gem.transform.rotation = Quaternion.identity;
        EngineLoop.Frame();
        Assert.InRange(gem.transform.rotation.eulerAngles.y, 2f, 15f);
        // A gem at exactly 90 on X stays still.
        gem.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
        EngineLoop.Frame();
        // Compared with no tolerance. In the stub, a rotation of 90 on X takes the straight-up
        // branch of eulerAngles, which yields the X angle as exactly half a turn of pi.
        Assert.Equal(90f, gem.transform.rotation.eulerAngles.x);

        Transform su = GameObject.Find("su").transform;
        float enust = float.MinValue;
        // Over sixty frames the water must stay between su_y and su_y + 0.05 on every frame, and
        // it must rise above su_y at least once, so it moves rather than sitting flat.
        for (int i = 0; i < 60; i++)
        {
            EngineLoop.Frame();
            Assert.InRange(su.position.y, Ana.su_y, Ana.su_y + 0.05f);
            enust = System.Math.Max(enust, su.position.y);
        }
        Assert.True(enust > Ana.su_y);

        Vector3 p = Ana.aaaa.transform.position;
        // sugez is expected to follow the player on X, 300 behind on Z (p.z - 300), at height 0,
        // and facing 180.
        Transform gez = GameObject.Find("sugez").transform;
        Assert.Equal(p.x, gez.position.x, 2);
        Assert.Equal(p.z - 300f, gez.position.z, 2);
        Assert.Equal(0f, gez.position.y);
        Assert.Equal(180f, gez.rotation.eulerAngles.y, 2);
        Assert.True(GameObject.Find("tiger").GetComponent<Animation>().IsPlaying("Run"));
    }

    [Fact]
    public void HowToCloseHidesTheGuide()
    {
        // This test does not start a level and works on the scene as start-up left it.
        GameObject kapat = GameObject.Find("Button_howto_x");
        // The click sound is stopped first, so isPlaying afterwards shows that the click itself
        // played it.
        Ana.as_click1.Stop();
        kapat.SendMessage("OnClick");
        Assert.False(Ana.sprite_howtoplay.activeSelf);
        // The close button must no longer be found by name once the guide is hidden.
        Assert.Null(GameObject.Find("Button_howto_x"));
        Assert.True(Ana.as_click1.isPlaying);
        // The guide is shown again for the tests that follow.
        Ana.sprite_howtoplay.SetActive(true);
    }

    [Fact]
    public void StoreLinkOpensTheAdvertisedGame()
    {
        GameObject dugme = GameObject.Find("Button_sswa");
        // The flag is zeroed before the click, and the click must raise it to 1 and log the store
        // event with the device model.
        Ana.gecis_ilk_m = 0;
        dugme.SendMessage("OnClick");
        Assert.Equal("market://details?id=com.example.dinosaur.arrow.bow", Application.openedURL);
        Assert.Equal(1, Ana.gecis_ilk_m);
        Assert.Contains("Category_adv/Action_sswa/" + SystemInfo.deviceModel, Olaylar());
        // The flag changes only while it is 0.
        Ana.gecis_ilk_m = 2;
        dugme.SendMessage("OnClick");
        Assert.Equal(2, Ana.gecis_ilk_m);
    }

    [Fact]
    public void RemindersAreScheduledOnceAndTheLaunchIsReported()
    {
        AndroidNotificationManager bildirim = SA_Singleton<AndroidNotificationManager>.Instance;
        // Start-up has already scheduled 13 reminders. Sending Start again must still leave 13, so
        // scheduling does not stack. The first reminder is at 7200 s (2 hours) and the last at
        // 2592000 s (30 days).
        Assert.Equal(13, bildirim.pending.Count);
        bildirim.launchId = 7;
        Ana.last_lev_no = 3;
        GameObject.Find("locnot").SendMessage("Start");
        Assert.Equal(13, bildirim.pending.Count);
        Assert.Equal(7200, bildirim.pending[0].seconds);
        Assert.Equal(2592000, bildirim.pending[12].seconds);
        // The launch id 7 and the last level 3 are written into the two event strings.
        Assert.Contains("loc_donus/3/7", Olaylar());
        Assert.Contains("loc/a/7", Olaylar());
        // The id and the level are reset so other tests see the start-up values.
        bildirim.launchId = 0;
        Ana.last_lev_no = 0;
    }

    [Fact]
    public void VideoAdShowsOnlyWhenReadyAndAFinishedOneIsCounted()
    {
        // The event count is taken before the call. With no ad ready, UnReklam must zero the
        // interval timer and log nothing.
        int once = Olaylar().Count;
        Advertisement.ready = false;
        Ana.gecis_timer_c = 5f;
        Ana.gecis_bloke_b = false;
        Ana.UnReklam();
        Assert.Equal(0f, Ana.gecis_timer_c);
        Assert.Equal(once, Olaylar().Count);

        // With an ad ready, a Skipped result at level 2 must log the shown and result events and
        // leave both flags off. The later Finished result must set gecis_bloke_b.
        Advertisement.ready = true;
        Advertisement.result = ShowResult.Skipped;
        Ana.lev_i = 2;
        Ana.UnReklam();
        Assert.Contains("yesvid/English/" + SystemInfo.deviceModel, Olaylar());
        Assert.Contains("vidresult/2/Skipped", Olaylar());
        Assert.False(Ana.gecis_bloke_b);
        Assert.False(Ana.acildi_b);
        Advertisement.result = ShowResult.Finished;
        Ana.UnReklam();
        Assert.True(Ana.gecis_bloke_b);
        // The ad is made unready again and the level is put back to 0.
        Advertisement.ready = false;
        Ana.lev_i = 0;
    }

    [Fact]
    public void SlotsShowDifferentGamesAndAClickOpensOne()
    {
        // Sending Start to mygames picks the seven slots again, and the frame that follows draws
        // their labels and textures.
        GameObject.Find("mygames").SendMessage("Start");
        EngineLoop.Frame();
        int[] slot = { Ana.rek1_no, Ana.rek2_no, Ana.rek3_no, Ana.rek4_no, Ana.rek5_no, Ana.rek6_no, Ana.rek7_no };
        // The first three slots must hold three different games and the last four must hold four
        // different ones. The two groups may share games.
        Assert.Equal(3, slot.Take(3).Distinct().Count());
        Assert.Equal(4, slot.Skip(3).Distinct().Count());
        for (int k = 1; k <= 7; k++)
        {
            // Slot k (1 to 7) is index k - 1 in the array and is drawn by the objects rek{k}_l and
            // rek{k}_t.
            Assert.Equal(Ana.mygames_labels[slot[k - 1]], GameObject.Find("rek" + k + "_l").GetComponent<UILabel>().text);
            Assert.Same(Ana.mygames_texs[slot[k - 1]], GameObject.Find("rek" + k + "_t").GetComponent<UITexture>().mainTexture);
        }
        // The game in slot 3 is read before its click, so the check can show that its click count
        // rises by exactly one. The event string puts lev_i directly after the store address.
        int no = Ana.rek3_no, tik = Ana.tiklar[no];
        GameObject.Find("rek3_tik").SendMessage("OnClick");
        Assert.Equal("market://details?id=" + Ana.mygames_adres[no], Application.openedURL);
        Assert.Equal(tik + 1, Ana.tiklar[no]);
        Assert.Contains("myrek_3/" + Ana.mygames_adres[no] + Ana.lev_i + "/" + SystemInfo.deviceModel, Olaylar());
    }

    [Fact]
    public void FirstSlotsFavourTheGameClickedLeastAndOneGameFillsAll()
    {
        // Of four games only game 1 has no clicks, so both Rek123 and Rek4567 must put it in their
        // first slot.
        Ana.tiklar = new int[] { 5, 0, 5, 5 };
        Ana.Rek123();
        Ana.Rek4567();
        Assert.Equal(1, Ana.rek1_no);
        Assert.Equal(1, Ana.rek4_no);

        // With a single game and a one-entry click array, every slot must fall back to game 0. The
        // test checks slots 3 and 7 through their sum.
        Ana.rek_toplam = 1;
        Ana.tiklar = new int[1];
        Ana.Rek123();
        Ana.Rek4567();
        Assert.Equal(0, Ana.rek3_no + Ana.rek7_no);

        // Start is sent to mygames again so the slots are picked anew after the changed counts.
        GameObject.Find("mygames").SendMessage("Start");
    }
}
