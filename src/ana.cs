/*
 * Holds the game's shared state as static fields and the routines that set up, run and persist a
 * play session. Baslat runs first: it caches scene objects found by name, builds the per-language
 * string tables and freezes time. Oyna then starts a level by choosing tempo, sky hour and one
 * dinosaur, resetting the pooled hunted objects and placing this level's subset on the chosen
 * terrain before unfreezing time. Score, energy and gold helpers adjust counters while play runs,
 * and LevelOk and OyunBitti switch the menu state read through m and re_b. InitData and the Save
 * methods keep settings and level progress in two ES2 files, the Rek methods choose slot indices
 * from click counts, and UnReklam shows a Unity ad.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using AppAdvisory.Analytics;
using UnityEngine.Advertisements;

/// <summary>
/// Static, so every field here is a single copy shared by all scripts and survives across levels;
/// nothing is reset unless one of the methods below does it explicitly.
/// </summary>
public static class Ana
{
    /// <summary>
    /// Outer index is the language (set_dil), inner index is a fixed string id; the three lists are
    /// filled in the same order with 84 entries each, so id 15 is the play caption and id 83 the
    /// how-to-play title in every language, and new strings must be appended to all three at the
    /// same position.
    /// </summary>
    public static List<List<string>> dil_l;

    //start
    private static bool basladi = false;
    /// <summary>
    /// Gate checked by LevelOk, PuanAdd and EnerjiAzalt; while false those calls do nothing.
    /// Nothing in this class sets it.
    /// </summary>
    public static bool game_b = false;

    public static Camera play_cam;
    public static Light menu_dlight;
    //lev
    public static uint lev_i = 0;
    /// <summary>
    /// Highest unlocked level index; InitLev unlocks levels 0 through this value, and InitData
    /// copies it into lev_i, the index of the level Oyna loads, and into selected_lev_no, so a
    /// restart resumes at the last unlocked level.
    /// </summary>
    public static uint last_lev_no = 0;
    public static uint selected_lev_no = 0;
    //menu
    static public GameObject menuPlayWindow;
    //levs
    static public Lev[] levs;
    //1av
    public static GameObject aaaa;
    public static GameObject aaaaBas;
    //1av
    public static GameObject viper;
    public static GameObject yilannokta;
    public static GameObject sharknokta;
    public static GameObject shark;
    public static GameObject sherknokta;
    public static GameObject sherk;
    //
    public static GameObject avparent;
    /// <summary>
    /// NesneReset touches indices 0 to 9 of av01_a through av15_a, so each of those arrays must
    /// hold at least ten objects before Oyna runs; LevelYukle takes the next unused entry of the
    /// array matching each hunted object's type.
    /// </summary>
    public static GameObject[] av01_a;
    public static GameObject[] av02_a;
    public static GameObject[] av03_a;
    public static GameObject[] av04_a;
    public static GameObject[] av05_a;
    public static GameObject[] av06_a;
    public static GameObject[] av07_a;
    public static GameObject[] av08_a;
    public static GameObject[] av09_a;
    public static GameObject[] av10_a;
    public static GameObject[] av11_a;
    public static GameObject[] av12_a;
    public static GameObject[] av13_a;
    public static GameObject[] av14_a;
    public static GameObject[] av15_a;
    public static GameObject[] av16_a;
    public static GameObject[] av17_a;
    public static GameObject[] av18_a;
    public static GameObject[] av19_a;
    public static GameObject[] av20_a;
    public static GameObject[] av21_a;
    public static GameObject[] av22_a;
    public static GameObject[] av23_a;
    public static GameObject[] av24_a;
    public static GameObject[] av25_a;
    public static GameObject[] av26_a;
    public static GameObject[] av27_a;
    public static GameObject[] av28_a;
    public static GameObject[] av29_a;
    public static GameObject[] av30_a;
    /// <summary>
    /// Recreated with 30 slots on every LevelYukle: resim_uc collects the objects of types 0 to 5
    /// and resim_av those of types 6 to 14, in level order, with unused slots left null.
    /// </summary>
    public static GameObject[] resim_av;
    public static GameObject[] resim_uc;
    //arazi
    public static string secili_arazi;
    //
    public static zems zems_ana;
    //
    public static ParticleSystem blood_ps;
    //diger
    public static float su_y;
    public static float visible_yuruyen_c;
    public static uint yilan_mode = 0;
    public static uint m_aaaa = 0;
    public static uint mb_aaaa = 0;
    public static uint z_anim = 0;
    public static uint rand_cam_m;
    //oyun degiskenler
    public static float zaman, enerji, zzaman;
    /// <summary>
    /// Reset to 0 in Oyna, raised through PuanAdd and rounded down by PuanSub.
    /// </summary>
    public static uint puan = 0;
    public static int zehir_sayisi = 0;
    public static bool yilandur = false;
    public static float speed = 0f;
    public static float speedrun = 0f;
    public static float kova_mesa = 0f, yakin_mesa = 0f, uzak_mesa = 0f;
    public static Terrain t;
    public static int ot_ren_c;
    public static int ot_vis_c;
    //skor
    public static uint elmas = 0;
    /// <summary>
    /// elmas is the current balance, the other two count totals earned and spent; ElmasArtir and
    /// ElmasAzalt cap all three at 10,000,000.
    /// </summary>
    public static uint elmas_kazanilan = 0;
    public static uint elmas_harcanilan = 0;
    //
    public static bool snake_die = false;
    public static bool oyun_bitti_b = false;
    public static bool puan1_b = false;
    public static bool puan2_b = false;
    public static bool puan3_b = false;
    public static bool enbitti_b = false;
    public static float oyun_bitti_c = 0f;
    //
    public static int gorev_m = 0, gorev_h = 0, gorev_c = 0;
    public static int sv_nextlevel = 0;
    public static GameObject[] lev_go;
    //zehir
    public static float zehir_t;
    /// <summary>
    /// Counts hits scored through PuanAddZehir, with zehir_isabet_b raised on each one; both are
    /// cleared in Oyna. zehir_t scales the points each hit gives.
    /// </summary>
    public static uint zehir_isabet_c = 0;
    public static bool zehir_isabet_b = false;
    //diller
    public static int language = 0;
    public static bool language_b;
    /// <summary>
    /// Stored in data.dat by SaveSet; the float settings are used as 0 to 1 fractions, for example
    /// set_grafik picks the quality tier in AyarlaraGoreKalite and set_sound multiplies every
    /// effect volume in SetSound.
    /// </summary>
    public static float set_sound, set_music, set_sensor, set_grafik;
    /// <summary>
    /// set_dil indexes dil_l (0 English, 1 Turkish, 2 German), set_tempo picks one of the five rows
    /// in Oyna and one of the tempo strings 10 to 14, and set_cam chooses popup string 33 or 34.
    /// </summary>
    public static int set_dil, set_tempo, set_cam;
    public static bool set_yon;
    public static bool kalite_b;
    public static float man_zorluk;
    public static float donma_t; 
    public static float donma2_t;
    //sesler
    public static AudioSource as_music, as_click1, as_fly, as_avyeme, as_jump, as_run, as_neg, as_sineksar, as_puan1, as_puan2, as_puan3;
    /// <summary>
    /// Baslat assigns only the sources taken from au_kaynak and au_kaynak2; as_puan2, used by
    /// PuanAddZehir, and the other sources here are not assigned in this class.
    /// </summary>
    public static AudioSource as_neg1, as_neg2, as_water, as_water2, as_hurt1, as_hurt2, as_aferin, as_star1, as_star2, as_star3, as_gameover;
    public static AudioSource[] as_cevre;
    public static Vector3[] v3_cevre;
    //run
    public static bool run_b;
    //control
    public static GameObject uiroot;
    /// <summary>
    /// A 128 by 128 rectangle anchored at the origin.
    /// </summary>
    public static Rect ctrl_run_rect = new Rect(0f, 0f, 128f, 128f);
    public static bool ctrl_run_b;
    public static bool ctrl_zehir_b;
    public static bool ctrl_uc_b;
    public static bool ctrl_zoom_b;
    public static bool ctrl_walk_b;
    public static bool ctrl_creep_b;
    public static bool ctrl_paw_b;
    public static bool ctrl_attack_b;
    public static bool ctrl_jump_b;
    public static bool ctrl_fps_b;
    public static UILabel ctrl_puan, ctrl_time, ctrl_zehirlabel, ctrl_uclabel,select_youhavegold;
    public static UISlider ctrl_enerji;
    public static UISlider Slider_music_sets, Slider_sound_sets, Slider_sensor_sets, Slider_grafik_sets
        ,Slider_music2_sets,Slider_sound2_sets;
    public static GameObject ctrl_pauseSprite;
    //panel
    public static GameObject panel_play;
    public static GameObject panel_ctrl;
    public static GameObject panel_pause;
    public static GameObject panel_bg;
    public static GameObject panel_levels;
    public static GameObject panel_settings;
    public static GameObject panel_credits;
    public static GameObject panel_oyna;
    public static GameObject panel_oyunbitti;
    public static GameObject panel_aferin;
    public static GameObject enbitti_sprite;
    public static GameObject panel_msg;
    public static GameObject panel_puananim;
    public static GameObject panel_loading;
    //select
    public static GameObject panel_select;
    //debug
    public static UICamera uicam;
    public static Vector2 lev1pos, lev1sca;
    public static float hizcarpan;
    public static UILabel fps_label;
    public static UILabel missionok_label;
    public static UILabel aferinnewscore_label, aferinmaxscore_label, puan1, puan2, puan3, engbitti_label;
    public static UILabel GL_play_level, GL_play_high, GL_play_mission, GL_oyna_mission, GL_aferin_level;
    public static UILabel GL_gameover_level;
    public static UILabel Label_gorev;
    public static UILabel GLabel_play_missioncap;
    public static UILabel GLabel_play_play;
    public static UILabel GL_settings_cap;
    public static UILabel GL_settings_music;
    public static UILabel GL_settings_sound;
    public static UILabel GL_settings_graphic;
    public static UILabel GL_settings_sensor;
    public static UILabel GL_settings_low1;
    public static UILabel GL_settings_low2;
    public static UILabel GL_settings_high1;
    public static UILabel GL_settings_high2;
    public static UILabel GL_settings_language;
    public static UILabel GL_credits_cap;
    public static UILabel GL_credits_thankyou;
    public static UILabel GL_credits_yapan;
    public static UILabel GL_credits_kod;
    public static UILabel GL_credits_asset;
    public static UILabel GL_credits_thank;
    public static UILabel GLabel_pause_replay;
    public static UILabel GL_pause_level, GL_pause_high, GL_pause_mission;
    public static UILabel GL_pause_missionbas;
    public static UILabel GLabel_pause_resume;
    public static UILabel GLabel_pause_main;
    public static UILabel GLabel_loading;
    public static UILabel GLabel_puanbas;
    public static UILabel GLabel_gover_replay;
    public static UILabel GLabel_gover_main;
    public static UILabel GLabel_gameover;
    public static UILabel GLabel_misfailed;
    public static UILabel GLabel_aferin_missionok, GLabel_aferin_highbas, GLabel_aferin_high
        , GLabel_aferin_newscorebas, GLabel_aferin_newscore;
    public static UILabel GLabel_aferin_main, GLabel_aferin_replay, GLabel_aferin_next;
    public static UILabel hpLabel1, hpLabel2, hpLabel3, hpLabel4, hpLabel5, hpLabel6;
    public static UILabel hpLabelrun,hpLabelvenom,hpLabelfly,hpLabelzoom;
    //
    public static UILabel GLabel_dragonshop;
    public static UILabel GLabel_youhave, GLabel_gne1, GLabel_gne2, GLabel_gne3, GLabel_50gm, GLabel_200gm, GLabel_500gm;
    //
    public static UIPopupList uipoplist_play_tempo;
    public static UIPopupList uipoplist_pause_cam;
    //
    public static GameObject aferin_yildiz1_sprite, aferin_yildiz2_sprite, aferin_yildiz3_sprite, aferin_mainbt, aferin_nextbt, aferin_replaybt;
    public static GameObject sprite_howtoplay, sprite_nisan;
    public static UILabel[] caplev;
    //sayac
    public static int m;//menu no
    /// <summary>
    /// m holds the current menu number (LevelOk sets 7, OyunBitti sets 8) and the m-prefixed
    /// counters are the per-menu step counters; Oyna zeroes m4a, m5a, m5b, m7a and m8a plus the m5
    /// timer and register.
    /// </summary>
    public static int m4a, m5a, m5b, m7a, m8a, m9a;
    public static float m5_t;
    public static uint m5_reg;
    public static bool re_b, re2_b, m9_b;
    public static bool levelok_rekor_b;
    public static bool istatistiknokta_b;
    public static bool gecis_bloke_b;
    public static int levelok_m, levelok_star;
    public static float levelok_c;
    //play panel
    public static bool ilk_frame_b;
    //pause panel
    public static bool pause_set_b;

    public static UISprite sprite_dil;
    public static UISprite sprite_select_msg1, sprite_select_msg2, sprite_select_msg3
        , sprite_select_msg4, sprite_select_msg5, sprite_select_msg6;
    public static UIScrollView scrollView;
    /// <summary>
    /// Ground points already used by PosRandom in the current level; Baslat creates the list and
    /// LevelYukle clears it, so spacing is only checked against this level's placements.
    /// </summary>
    public static List<Vector2> l_yer;

    public static uint cates;
    public static GameObject my_admob_go;
    public static GameObject joy_go;

    /// <summary>
    /// gecis_timer_c is reset by UnReklam, and gecis_bloke_b is set there when a video ends with
    /// the Finished result.
    /// </summary>
    public static int gecis_m;
    public static int gecis_showed_c;
    public static int gecis_ilk_m;
    public static int video_finished_c;
    public static float gecis_timer_c;
    public static float total_timer_c;
    public static float total_timer2_c;

    /// <summary>
    /// Derived from YARICAP in Baslat: with 1000, THLIM is 700 (the clamp used by TerH), THLIMB
    /// 770, TH 680 (the base of PosRandom's spawn square), XZLIM 872 and TX 75 (terrain sits at y =
    /// -TX).
    /// </summary>
    public static int THLIM;
    public static int THLIMB;
    public static int TH;
    public static int TX;
    public static int kus_max_y;
    public static int kus_min_y;
    public static int XZLIM;
    /// <summary>
    /// The initializer value is set again at the start of every Baslat call, so changing it here
    /// alone does not change the derived limits.
    /// </summary>
    public static int YARICAP = 1000;
    public static int atli_m, ok_i, ok_d, atli_mb;
    public static float clbr_y = 0f;
    //ok
    public static Vector3 sonyonsphere, tokpos;
    public static Quaternion tokrot;
    public static GameObject[] ok;
    public static GameObject quiver, go_zehir, go_joy, go_zehir2;
    public static bool ok_b, fps_b, vuruspence_b, zehirdevrede_b, aaaa_donuyor_b, ates_kacismasi_b, as_jump_paused_b;
    public static float joy_x, joy_y;
    public static float ates_kacismasi_c;
    //shop
    public static int select_m, select_i, select_gold;
    /// <summary>
    /// select_gold, select_m, select_i and set_rate are persisted with the settings in data.dat;
    /// select_i is also recomputed from the level number in Oyna.
    /// </summary>
    public static int set_rate;

    //effects
    public static ParticleSystem pss; public static ParticleSystem pss2;
    public static ParticleSystem pssb; public static ParticleSystem pssb2;
    public static ParticleSystem pssc; public static ParticleSystem pssc2;
    public static ParticleSystem bloodEff_ps;
    //can
    public static bool saldiri_var_b;
    public static bool darbe_direk_b;
    public static bool darbe_sag_b;
    public static bool darbe_sol_b;
    public static bool zebra_var=false;
    public static float darbe_c;
    public static float darbe_t;
    public static GameObject saldiran_go;
    public static Vector3 darbe_kuvvet;

    //uicat
    public static UISprite sprite_en_01, sprite_en_02, sprite_en_03, sprite_en_04, sprite_en_05 
        ,sprite_en_06, sprite_en_07, sprite_en_08, sprite_en_09, sprite_en_10, sprite_en_aaaa;
    public static UISprite cesaret_01, cesaret_02, cesaret_03, cesaret_04, cesaret_05,
    cesaret_06, cesaret_07, cesaret_08, cesaret_09,cesaret_10;
    public static UISprite kizginlik_01, kizginlik_02, kizginlik_03, kizginlik_04, kizginlik_05,
    kizginlik_06, kizginlik_07, kizginlik_08, kizginlik_09, kizginlik_10,kizginlik_aaaa;
    public static UISprite sprite_en_11, sprite_en_12, sprite_en_13, sprite_en_14, sprite_en_15,
    sprite_en_16, sprite_en_17, sprite_en_18, sprite_en_19, sprite_en_20;
    public static UISprite cesaret_11, cesaret_12, cesaret_13, cesaret_14, cesaret_15,
        cesaret_16, cesaret_17, cesaret_18, cesaret_19,cesaret_20;
    public static UISprite kizginlik_11, kizginlik_12, kizginlik_13, kizginlik_14, kizginlik_15,
    kizginlik_16, kizginlik_17, kizginlik_18, kizginlik_19, kizginlik_20;
    /// <summary>
    /// Both flags are raised once in the first Baslat call; UnReklam clears acildi_b when it shows
    /// an ad.
    /// </summary>
    public static bool acildi_b = false;
    public static bool acildi2_b = false;
    public static bool rate_b = false;
    public static bool resim_b = false;
    public static float unads_c = 0f;

    /// <summary>
    /// Oyna keeps exactly one of these five near its parent's origin and moves the other four far
    /// up, choosing by select_i.
    /// </summary>
    public static GameObject dino1;
    public static GameObject dino2;
    public static GameObject dino3;
    public static GameObject dino4;
    public static GameObject dino5;

    //sky
    public static Material skymat1;
    public static Material skymat2;
    public static TOD_Sky tods;

    //reklam
    public static Texture[] mygames_texs;
    public static string[] mygames_labels;
    public static string[] mygames_adres;
    /// <summary>
    /// Number of entries the Rek methods choose among; every returned index is in 0 to rek_toplam -
    /// 1, so tiklar must have at least rek_toplam elements.
    /// </summary>
    public static int rek_toplam;
    public static int rek1_no, rek2_no, rek3_no, rek4_no, rek5_no, rek6_no, rek7_no;
    /// <summary>
    /// Per-entry click counts read by Rand1 to prefer entries clicked less than a random pick.
    /// </summary>
    public static int[] tiklar;

    //radar
    public static List<radarnesne> rn;
    public static Texture[] radar_texs;
    public static radarnesne loc_rn;

    //
    public static void Baslat()
    {
        
        // These limits are recomputed on every call, outside the one-time block, so they are valid
        // after any Baslat call; rr is the radius as a float so the 0.7 and 0.77 factors are
        // applied before truncating to int.
        YARICAP = 1000;
        float rr = YARICAP;
        kus_max_y = 20; kus_min_y = 1;
        THLIM = (int)(rr * 0.7f); THLIMB = (int)(rr * 0.77f); TH = THLIM - 20; XZLIM = YARICAP - 128 ; TX = 75;
        su_y = -75;

        // basladi makes this block run only on the first call. GameObject.Find returns only active
        // objects, so each named object must exist and be active at that moment; a missing one
        // gives null and the GetComponent call after it throws.
        if (!basladi)
        {
                acildi_b = true;
                acildi2_b = true;

                // Each language gets its own list; the label code reads them by position only, so
                // keep the order of Add calls identical across the three.
                dil_l = new List<List<string>>();
                List<string> l_dil_en = new List<string>();
                List<string> l_dil_tr = new List<string>();
                List<string> l_dil_ger = new List<string>();


                //english
                l_dil_en.Add("LEVEL");
                l_dil_en.Add("High Score");
                l_dil_en.Add("Mission");

                l_dil_en.Add("Hunt");
                l_dil_en.Add("dinosaurs");
                l_dil_en.Add("owls");
                l_dil_en.Add("eagles");
                l_dil_en.Add("crows");
                l_dil_en.Add("ducks");
                l_dil_en.Add("pigeons");


                // Ids 10 to 14 are the five tempo names, in the same order as set_tempo 0 to 4
                // used by Oyna, and id 15 is the play button caption.
                l_dil_en.Add("Slower tempo");
                l_dil_en.Add("Slow tempo");
                l_dil_en.Add("Normal tempo");
                l_dil_en.Add("Fast tempo");
                l_dil_en.Add("Faster tempo");
                l_dil_en.Add("PLAY");

                // Ids 16 to 21 feed the credits panel and id 22 the loading label.
                l_dil_en.Add("Credits");
                l_dil_en.Add("Thank you for playing this game.");
                l_dil_en.Add("Producer");
                l_dil_en.Add("Coder");
                l_dil_en.Add("Assets");
                l_dil_en.Add("Thanks");

                l_dil_en.Add("Loading...");

                // Ids 23 to 29 feed the settings panel; 28 and 29 are each shown on two labels.
                l_dil_en.Add("Options");
                l_dil_en.Add("Ambiance");
                l_dil_en.Add("Sound");
                l_dil_en.Add("Graphic");
                l_dil_en.Add("Sensor");
                l_dil_en.Add("low");
                l_dil_en.Add("high");

                // Ids 30 to 32 are the main, replay and resume buttons shared by the pause, game
                // over and success panels.
                l_dil_en.Add("Main");
                l_dil_en.Add("Replay");
                l_dil_en.Add("Resume");

                // Ids 33 and 34 fill the camera popup; ids 35 to 38 are not read in this class.
                l_dil_en.Add("Camera A");
                l_dil_en.Add("Camera B");
                l_dil_en.Add("Wide");
                l_dil_en.Add("Side");

                l_dil_en.Add("Energy over");
                l_dil_en.Add("Time over");
                l_dil_en.Add("Game over");
                l_dil_en.Add("Mission failed");
                l_dil_en.Add("Mission complete");

                // Ids 42 to 44 are score captions, 46 to 49 the shop messages and 50 to 51 the
                // shop title and balance caption; id 45 is not read here.
                l_dil_en.Add("High Score");
                l_dil_en.Add("New Score");
                l_dil_en.Add("Score");
                l_dil_en.Add("Run! Jump! Fly! Shoot!");
                l_dil_en.Add("Gold not enough");
                l_dil_en.Add("50 Gold money! Are you sure?");
                l_dil_en.Add("200 Gold money! Are you sure?");
                l_dil_en.Add("500 Gold money! Are you sure?");
                l_dil_en.Add("Tiger Shop");
                l_dil_en.Add("You have");

                // Ids 52 to 70 are level subtitles, not read in this class; id 71 is the
                // language's own name shown in settings and id 72 the next button.
                l_dil_en.Add("Crazy maneuvers");
                l_dil_en.Add("Non-toxic region");
                l_dil_en.Add("Hunting at sunset");
                l_dil_en.Add("Crawling region");
                l_dil_en.Add("Fast creatures");
                l_dil_en.Add("Long range");
                l_dil_en.Add("Swimming region");
                l_dil_en.Add("Crazy flying");
                l_dil_en.Add("Flat region");
                l_dil_en.Add("Short days");
                l_dil_en.Add("Mixed creatures");
                l_dil_en.Add("Energetic region");
                l_dil_en.Add("Giant spiders");
                l_dil_en.Add("Dangerous region");
                l_dil_en.Add("Big creatures");
                l_dil_en.Add("Mortal region");
                l_dil_en.Add("Small and red");
                l_dil_en.Add("Spider valley");
                l_dil_en.Add("Formidable enemies");
                l_dil_en.Add("English");
                l_dil_en.Add("Next");

                // Ids 73 to 83 feed the how-to-play labels: 74 to 77 the four control captions, 78
                // to 82 the five steps and 83 the title.
                l_dil_en.Add("Near");
                l_dil_en.Add("3. Back");
                l_dil_en.Add("5. Paw");
                l_dil_en.Add("4. Attack");
                l_dil_en.Add("2. Run");
                l_dil_en.Add("1. Tilt for turn right or left.");
                l_dil_en.Add("2. Tap to run.");
                l_dil_en.Add("3. Tap to go back.");
                l_dil_en.Add("4. Tap to attack.");
                l_dil_en.Add("5. Tap to paw");
                l_dil_en.Add("How to play? (only 5 steps)");



                //turkish
                l_dil_tr.Add("BÖLÜM");
                l_dil_tr.Add("Yüksek Puan");
                l_dil_tr.Add("Görev");

                l_dil_tr.Add("indir");
                l_dil_tr.Add("kuş");
                l_dil_tr.Add("baykuş");
                l_dil_tr.Add("kartal");
                l_dil_tr.Add("karga");
                l_dil_tr.Add("ördek");
                l_dil_tr.Add("güvercin");
              

                l_dil_tr.Add("Çok yavaş tempo");
                l_dil_tr.Add("Yavaş tempo");
                l_dil_tr.Add("Normal tempo");
                l_dil_tr.Add("Hızlı tempo");
                l_dil_tr.Add("Çok hızlı tempo");
                l_dil_tr.Add("OYNA");

                l_dil_tr.Add("Yapanlar");
                l_dil_tr.Add("Bu oyunu yüklediğin için teşekkürler.");
                l_dil_tr.Add("Yapımcı");
                l_dil_tr.Add("Kodlama");
                l_dil_tr.Add("Hazırlar");
                l_dil_tr.Add("Teşekkürler");

                l_dil_tr.Add("Yükleniyor…");

                l_dil_tr.Add("Ayarlar");
                l_dil_tr.Add("Ambiyans");
                l_dil_tr.Add("Ses");
                l_dil_tr.Add("Grafik");
                l_dil_tr.Add("Sensör");
                l_dil_tr.Add("düşük");
                l_dil_tr.Add("yüksek");

                l_dil_tr.Add("Başa");
                l_dil_tr.Add("Tekrar");
                l_dil_tr.Add("Devam");

                l_dil_tr.Add("Normal");
                l_dil_tr.Add("Öz");
                l_dil_tr.Add("Geniş");
                l_dil_tr.Add("Yan");

                l_dil_tr.Add("Ateş yetersiz");
                l_dil_tr.Add("Zaman bitti");
                l_dil_tr.Add("Oyun bitti");
                l_dil_tr.Add("Görev başarısız");
                l_dil_tr.Add("Görev tamam");

                l_dil_tr.Add("Yüksek Puan");
                l_dil_tr.Add("Yeni Puan");
                l_dil_tr.Add("Puan");
                l_dil_tr.Add("Koş! Zıpla! Uç! Vur!");
                l_dil_tr.Add("Yetersiz Altın!");
                l_dil_tr.Add("50 Altına alınacak! Onaylıyor musun?");
                l_dil_tr.Add("200 Altına alınacak! Onaylıyor musun?");
                l_dil_tr.Add("500 Altına alınacak! Onaylıyor musun?");
                l_dil_tr.Add("Ejderha Pazarı");
                l_dil_tr.Add("Toplam Altının");

                l_dil_tr.Add("Çılgın manevralar");
                l_dil_tr.Add("Zehirsiz bölge");
                l_dil_tr.Add("Gün batımında av");
                l_dil_tr.Add("Sürünme bölgesi");
                l_dil_tr.Add("Hızlı avlar");
                l_dil_tr.Add("Uzun menzil");
                l_dil_tr.Add("Yüzme bölgesi");
                l_dil_tr.Add("Uçuş çılgınlığı");
                l_dil_tr.Add("Düz bölge");
                l_dil_tr.Add("Kısa günler");
                l_dil_tr.Add("Karma avlar");
                l_dil_tr.Add("Enerjik bölge");
                l_dil_tr.Add("Dev örümcekler");
                l_dil_tr.Add("Baskın kırmızı");
                l_dil_tr.Add("Büyük avlar");
                l_dil_tr.Add("Ölümcül bölge");
                l_dil_tr.Add("Küçük ve kırmızı");
                l_dil_tr.Add("Örümcek çıkmazı");
                l_dil_tr.Add("Zorlu düşmanlar");
                l_dil_tr.Add("Türkçe");
                l_dil_tr.Add("Sıradaki");

                l_dil_tr.Add("Yakın");
                l_dil_tr.Add("3. Yürü / Asıl");
                l_dil_tr.Add("5. Ateş");
                l_dil_tr.Add("4. Zıpla ve uç");
                l_dil_tr.Add("2. Koş / İlerle");
                l_dil_tr.Add("1. Dönüş için cihazı sağa veya sola eğ");
                l_dil_tr.Add("2. İlerlemek için");
                l_dil_tr.Add("3. Geri çekilmek için");
                l_dil_tr.Add("4. Vuruş yap ve ısır");
                l_dil_tr.Add("5. Zehir yolla. Her vuruşta 1 altın kazan");
                l_dil_tr.Add("Nasıl oynanır? (sadece 5 adımda)");

                    //deutsch
                    l_dil_ger.Add("LEVEL");
                    l_dil_ger.Add("High Score");
                    l_dil_ger.Add("Mission");

                    l_dil_ger.Add("Brennen");
                    l_dil_ger.Add("Vögel");
                    l_dil_ger.Add("Eulen");
                    l_dil_ger.Add("Adler");
                    l_dil_ger.Add("Krähen");
                    l_dil_ger.Add("Enten");
                    l_dil_ger.Add("Pigeons");

                    l_dil_ger.Add("Langsameres Tempo");
                    l_dil_ger.Add("Langsamen Tempo");
                    l_dil_ger.Add("Normale Tempo");
                    l_dil_ger.Add("Schnelle Tempo");
                    l_dil_ger.Add("Schnelleres Tempo");
                    l_dil_ger.Add("SPIELEN");

                    l_dil_ger.Add("Credits");
                    l_dil_ger.Add("Vielen Dank für dieses Spiel zu spielen.");
                    l_dil_ger.Add("Produzent");
                    l_dil_ger.Add("Coder");
                    l_dil_ger.Add("Assets");
                    l_dil_ger.Add("Dank");

                    l_dil_ger.Add("Laden…");

                    l_dil_ger.Add("Optionen");
                    l_dil_ger.Add("Ambience");
                    l_dil_ger.Add("Ton");
                    l_dil_ger.Add("Grafik");
                    l_dil_ger.Add("Sensor");
                    l_dil_ger.Add("niedrig");
                    l_dil_ger.Add("hoch");

                    l_dil_ger.Add("Haupt");
                    l_dil_ger.Add("Neustart");
                    l_dil_ger.Add("Weiter");

                    l_dil_ger.Add("Normal");
                    l_dil_ger.Add("Selbst");
                    l_dil_ger.Add("Weit");
                    l_dil_ger.Add("Seite");

                    l_dil_ger.Add("Feuer Grenzen");
                    l_dil_ger.Add("Zeit über");
                    l_dil_ger.Add("Spiel ist aus");
                    l_dil_ger.Add("Mission gescheitert");
                    l_dil_ger.Add("Mission erfüllt");

                    l_dil_ger.Add("High Score");
                    l_dil_ger.Add("Neue Punkte");
                    l_dil_ger.Add("Punkte");
                    l_dil_ger.Add("Laufen! Springen! Shoot!");
                    l_dil_ger.Add("Gold nicht genug");
                    l_dil_ger.Add("! 50 Gold-Geld Sind Sie sicher?");
                    l_dil_ger.Add("! 200 Gold-Geld Sind Sie sicher?");
                    l_dil_ger.Add("! 500 Gold-Geld Sind Sie sicher?");
                    l_dil_ger.Add("Dragon Shop");
                    l_dil_ger.Add("Man muss");

                    l_dil_ger.Add("Verrückte manöver");
                    l_dil_ger.Add("Nicht-toxische region");
                    l_dil_ger.Add("Jagd bei sonnenuntergang");
                    l_dil_ger.Add("Kriechen region");
                    l_dil_ger.Add("Schnelle kreaturen");
                    l_dil_ger.Add("Langstrecken");
                    l_dil_ger.Add("Schwimmen region");
                    l_dil_ger.Add("Verrückte flug");
                    l_dil_ger.Add("Wohnung region");
                    l_dil_ger.Add("Kurze tage");
                    l_dil_ger.Add("Gemischt kreaturen");
                    l_dil_ger.Add("Energetische region");
                    l_dil_ger.Add("Riesenspinnen");
                    l_dil_ger.Add("Gefährlich region");
                    l_dil_ger.Add("Big kreaturen");
                    l_dil_ger.Add("Sterblich region");
                    l_dil_ger.Add("Klein und rot");
                    l_dil_ger.Add("Spinne Tal");
                    l_dil_ger.Add("Formidable gegner");
                    l_dil_ger.Add("Deutsch");
                    l_dil_ger.Add("Nächste");

                    l_dil_ger.Add("Schließen");
                    l_dil_ger.Add("3. Laufen / Dauer");
                    l_dil_ger.Add("5. schießen");
                    l_dil_ger.Add("4. Springen");
                    l_dil_ger.Add("2. Run / gehen");
                    l_dil_ger.Add("1. Tilt für rechts oder links.");
                    l_dil_ger.Add("2. Tippen für Geschwindigkeit.");
                    l_dil_ger.Add("3. Tippen für Spaziergang.");
                    l_dil_ger.Add("4. Tippen für Fliegen und springen.");
                    l_dil_ger.Add("5. Tippen für schießen. 1 Gold pro Treffer");
                    l_dil_ger.Add("Wie wird gespielt? (nur 5 Stufen)");

                // The Add order fixes set_dil: 0 English, 1 Turkish, 2 German; DilClr falls back
                // to 0.
                dil_l.Add(l_dil_en);
                dil_l.Add(l_dil_tr);
                dil_l.Add(l_dil_ger);


                    //
                    play_cam = GameObject.Find("MainCamera").GetComponent<Camera>();
                    uicam = GameObject.Find("CameraMenu").GetComponent<UICamera>();
                    zems_ana = GameObject.Find("aaa").GetComponent<zems>();
                //
                aaaa = GameObject.Find("aaaa");
                aaaaBas = GameObject.Find("aaaaBas");
                /////
                viper = GameObject.Find("GIANT_VIPER1");
                yilannokta = GameObject.Find("yilannokta");
                sharknokta = GameObject.Find("sharknokta");
                    shark = GameObject.Find("Shark");
                sherknokta = GameObject.Find("sherknokta");
                    sherk = GameObject.Find("Sherk");
                //
                    uiroot = GameObject.Find("UI Root");
                    avparent = GameObject.Find("avparent");
                //
                panel_play = GameObject.Find("Panel_play");
                panel_ctrl = GameObject.Find("Panel_ctrl");
                panel_pause = GameObject.Find("Panel_pause");
                panel_bg = GameObject.Find("Panel_bg");
                panel_levels = GameObject.Find("Panel_levels");
                panel_oyna = GameObject.Find("Panel_oyna");
                panel_oyunbitti = GameObject.Find("Panel_oyunbitti");
                panel_aferin = GameObject.Find("Panel_aferin");
                panel_msg = GameObject.Find("Panel_msg");
                panel_puananim = GameObject.Find("Panel_puananim");
                    enbitti_sprite = GameObject.Find("Sprite_enbitti");
                    //
                    panel_credits = GameObject.Find("Panel_credits");
                    panel_settings = GameObject.Find("Panel_settings");

                    sprite_howtoplay = GameObject.Find("Sprite_howtoplay");

                    panel_loading = GameObject.Find("Panel_loading");

                    panel_select = GameObject.Find("Panel_select");

                //
                GL_play_level = GameObject.Find("GLabel_play_level").GetComponent<UILabel>();
                GL_play_high = GameObject.Find("GLabel_play_high").GetComponent<UILabel>();
                GL_play_mission = GameObject.Find("GLabel_play_mission").GetComponent<UILabel>();
                GL_oyna_mission = GameObject.Find("GLabel_oyna_mission").GetComponent<UILabel>();
                GL_aferin_level = GameObject.Find("GLabel_aferin_level").GetComponent<UILabel>();
                GL_gameover_level = GameObject.Find("GLabel_gameover_level").GetComponent<UILabel>();
                //
                Label_gorev = GameObject.Find("Label_gorev").GetComponent<UILabel>();
                GLabel_play_missioncap = GameObject.Find("GLabel_play_missioncap").GetComponent<UILabel>();
                GLabel_play_play = GameObject.Find("GLabel_play_play").GetComponent<UILabel>();

                    GL_settings_cap = GameObject.Find("GL_settings_cap").GetComponent<UILabel>();
                    GL_settings_music = GameObject.Find("GL_settings_music").GetComponent<UILabel>();
                    GL_settings_sound = GameObject.Find("GL_settings_sound").GetComponent<UILabel>();
                    GL_settings_graphic = GameObject.Find("GL_settings_graphic").GetComponent<UILabel>();
                    GL_settings_sensor = GameObject.Find("GL_settings_sensor").GetComponent<UILabel>();
                    GL_settings_low1 = GameObject.Find("GL_settings_low1").GetComponent<UILabel>();
                    GL_settings_low2 = GameObject.Find("GL_settings_low2").GetComponent<UILabel>();
                    GL_settings_high1 = GameObject.Find("GL_settings_high1").GetComponent<UILabel>();
                    GL_settings_high2 = GameObject.Find("GL_settings_high2").GetComponent<UILabel>();
                    GL_settings_language = GameObject.Find("GL_settings_language").GetComponent<UILabel>();

                    GL_credits_cap = GameObject.Find("GL_credits_cap").GetComponent<UILabel>();
                    GL_credits_thankyou = GameObject.Find("GL_credits_thankyou").GetComponent<UILabel>();
                    GL_credits_yapan = GameObject.Find("GL_credits_yapan").GetComponent<UILabel>();
                    GL_credits_kod = GameObject.Find("GL_credits_kod").GetComponent<UILabel>();
                    GL_credits_asset = GameObject.Find("GL_credits_asset").GetComponent<UILabel>();
                    GL_credits_thank = GameObject.Find("GL_credits_thank").GetComponent<UILabel>();

                    GL_pause_level = GameObject.Find("GLabel_pause_level").GetComponent<UILabel>();
                    GL_pause_high = GameObject.Find("GLabel_pause_high").GetComponent<UILabel>();
                    GL_pause_mission = GameObject.Find("GLabel_pause_mission").GetComponent<UILabel>();
                GLabel_pause_replay = GameObject.Find("GLabel_pause_replay").GetComponent<UILabel>();
                    GL_pause_missionbas = GameObject.Find("GLabel_pause_missionbas").GetComponent<UILabel>();
                GLabel_pause_resume = GameObject.Find("GLabel_pause_resume").GetComponent<UILabel>();
                GLabel_pause_main = GameObject.Find("GLabel_pause_main").GetComponent<UILabel>();
                //
                GLabel_loading = GameObject.Find("GLabel_loading").GetComponent<UILabel>();
                //
                GLabel_puanbas = GameObject.Find("GLabel_puanbas").GetComponent<UILabel>();
                GLabel_gover_replay = GameObject.Find("GLabel_gover_replay").GetComponent<UILabel>();
                GLabel_gover_main = GameObject.Find("GLabel_gover_main").GetComponent<UILabel>();
                GLabel_gameover = GameObject.Find("GLabel_gameover").GetComponent<UILabel>();
                GLabel_misfailed = GameObject.Find("GLabel_misfailed").GetComponent<UILabel>();
                GLabel_aferin_missionok = GameObject.Find("GLabel_aferin_missionok").GetComponent<UILabel>();
                GLabel_aferin_highbas = GameObject.Find("GLabel_aferin_highbas").GetComponent<UILabel>();
                GLabel_aferin_high = GameObject.Find("GLabel_aferin_high").GetComponent<UILabel>();
                GLabel_aferin_newscorebas = GameObject.Find("GLabel_aferin_newscorebas").GetComponent<UILabel>();
                GLabel_aferin_newscore = GameObject.Find("GLabel_aferin_newscore").GetComponent<UILabel>();
                GLabel_aferin_main = GameObject.Find("GLabel_aferin_main").GetComponent<UILabel>();
                GLabel_aferin_replay = GameObject.Find("GLabel_aferin_replay").GetComponent<UILabel>();
                GLabel_aferin_next = GameObject.Find("GLabel_aferin_next").GetComponent<UILabel>();
                //
                GLabel_dragonshop = GameObject.Find("Label_dragonshop").GetComponent<UILabel>();
                GLabel_youhave = GameObject.Find("Label_youhave").GetComponent<UILabel>();
                GLabel_gne1 = GameObject.Find("Label_gne1").GetComponent<UILabel>();
                GLabel_gne2 = GameObject.Find("Label_gne2").GetComponent<UILabel>();
                GLabel_gne3 = GameObject.Find("Label_gne3").GetComponent<UILabel>();
                GLabel_50gm = GameObject.Find("Label_50gm").GetComponent<UILabel>();
                GLabel_200gm = GameObject.Find("Label_200gm").GetComponent<UILabel>();
                GLabel_500gm = GameObject.Find("Label_500gm").GetComponent<UILabel>();
                //
                    Slider_music_sets = GameObject.Find("Slider_music_sets").GetComponent<UISlider>();
                    Slider_sound_sets = GameObject.Find("Slider_sound_sets").GetComponent<UISlider>();
                    Slider_sensor_sets = GameObject.Find("Slider_sensor_sets").GetComponent<UISlider>();
                    Slider_grafik_sets = GameObject.Find("Slider_grafik_sets").GetComponent<UISlider>();
                    Slider_music2_sets = GameObject.Find("Slider_music2_sets").GetComponent<UISlider>();
                    Slider_sound2_sets = GameObject.Find("Slider_sound2_sets").GetComponent<UISlider>();
                    // Both popups have their item lists rebuilt whenever the labels are refreshed
                    // for a language.
                    uipoplist_play_tempo = GameObject.Find("Popup_play_tempo").GetComponent<UIPopupList>();
                    uipoplist_pause_cam = GameObject.Find("Popup_pause_cam").GetComponent<UIPopupList>();
                    //
                    hpLabel1 = GameObject.Find("hpLabel1").GetComponent<UILabel>();
                    hpLabel2 = GameObject.Find("hpLabel2").GetComponent<UILabel>();
                    hpLabel3 = GameObject.Find("hpLabel3").GetComponent<UILabel>();
                    hpLabel4 = GameObject.Find("hpLabel4").GetComponent<UILabel>();
                    hpLabel5 = GameObject.Find("hpLabel5").GetComponent<UILabel>();
                    hpLabel6 = GameObject.Find("hpLabel6").GetComponent<UILabel>();
                    hpLabelrun = GameObject.Find("hpLabelrun").GetComponent<UILabel>();
                    hpLabelvenom = GameObject.Find("hpLabelvenom").GetComponent<UILabel>();
                    hpLabelfly = GameObject.Find("hpLabelfly").GetComponent<UILabel>();
                    hpLabelzoom = GameObject.Find("hpLabelzoom").GetComponent<UILabel>();


                    sprite_dil = GameObject.Find("Sprite_dil").GetComponent<UISprite>();

                    sprite_select_msg1 = GameObject.Find("Sprite_select_msg1").GetComponent<UISprite>();
                    sprite_select_msg2 = GameObject.Find("Sprite_select_msg2").GetComponent<UISprite>();
                    sprite_select_msg3 = GameObject.Find("Sprite_select_msg3").GetComponent<UISprite>();
                    sprite_select_msg4 = GameObject.Find("Sprite_select_msg4").GetComponent<UISprite>();
                    sprite_select_msg5 = GameObject.Find("Sprite_select_msg5").GetComponent<UISprite>();
                    sprite_select_msg6 = GameObject.Find("Sprite_select_msg6").GetComponent<UISprite>();
                    //
                    levels_sc.LevellarBaslat();
                //
                    GameObject obj = GameObject.Find("au_kaynak");
                    AudioSource[] audios_bg = obj.GetComponents<AudioSource>();
                    as_music = audios_bg[0];
                    as_click1 = audios_bg[1];
                    as_fly = audios_bg[2];
                    as_run = audios_bg[3];
                    as_jump = audios_bg[4];
                    // Same scheme for au_kaynak2: success, three star sounds and game over, again
                    // five components at least.
                    obj = GameObject.Find("au_kaynak2");
                    AudioSource[] audios2 = obj.GetComponents<AudioSource>();
                    as_aferin= audios2[0];
                    as_star1= audios2[1];
                    as_star2= audios2[2];
                    as_star3= audios2[3];
                    as_gameover= audios2[4];
                    //
                    my_admob_go = GameObject.Find("go_admob");

                    //
                    bloodEff_ps = GameObject.Find("HitEffect1Flash").GetComponent<ParticleSystem>();

                // Ten sprites plus sprite_en_aaaa; Oyna and EnerjiAzalt read a UISlider from
                // sprite_en_aaaa to show spent energy.
                sprite_en_01= GameObject.Find("sprite_en_01").GetComponent<UISprite>();
                sprite_en_02 = GameObject.Find("sprite_en_02").GetComponent<UISprite>();
                sprite_en_03 = GameObject.Find("sprite_en_03").GetComponent<UISprite>();
                sprite_en_04 = GameObject.Find("sprite_en_04").GetComponent<UISprite>();
                sprite_en_05 = GameObject.Find("sprite_en_05").GetComponent<UISprite>();
                sprite_en_06 = GameObject.Find("sprite_en_06").GetComponent<UISprite>();
                sprite_en_07 = GameObject.Find("sprite_en_07").GetComponent<UISprite>();
                sprite_en_08 = GameObject.Find("sprite_en_08").GetComponent<UISprite>();
                sprite_en_09 = GameObject.Find("sprite_en_09").GetComponent<UISprite>();
                sprite_en_10 = GameObject.Find("sprite_en_10").GetComponent<UISprite>();

                sprite_en_aaaa = GameObject.Find("sprite_en_aaaa").GetComponent<UISprite>();

                kizginlik_01= GameObject.Find("kizginlik_01").GetComponent<UISprite>();
                kizginlik_02= GameObject.Find("kizginlik_02").GetComponent<UISprite>();
                kizginlik_03= GameObject.Find("kizginlik_03").GetComponent<UISprite>();
                kizginlik_04= GameObject.Find("kizginlik_04").GetComponent<UISprite>();
                kizginlik_05= GameObject.Find("kizginlik_05").GetComponent<UISprite>();
                kizginlik_06= GameObject.Find("kizginlik_06").GetComponent<UISprite>();
                kizginlik_07= GameObject.Find("kizginlik_07").GetComponent<UISprite>();
                kizginlik_08= GameObject.Find("kizginlik_08").GetComponent<UISprite>();
                kizginlik_09= GameObject.Find("kizginlik_09").GetComponent<UISprite>();
                kizginlik_10 = GameObject.Find("kizginlik_10").GetComponent<UISprite>();

                cesaret_01= GameObject.Find("cesaret_01").GetComponent<UISprite>();
                cesaret_02= GameObject.Find("cesaret_02").GetComponent<UISprite>();
                cesaret_03= GameObject.Find("cesaret_03").GetComponent<UISprite>();
                cesaret_04= GameObject.Find("cesaret_04").GetComponent<UISprite>();
                cesaret_05= GameObject.Find("cesaret_05").GetComponent<UISprite>();
                cesaret_06= GameObject.Find("cesaret_06").GetComponent<UISprite>();
                cesaret_07= GameObject.Find("cesaret_07").GetComponent<UISprite>();
                cesaret_08= GameObject.Find("cesaret_08").GetComponent<UISprite>();
                cesaret_09= GameObject.Find("cesaret_09").GetComponent<UISprite>();
                cesaret_10 = GameObject.Find("cesaret_10").GetComponent<UISprite>();


                sprite_en_11 = GameObject.Find("sprite_en_11").GetComponent<UISprite>();
                sprite_en_12 = GameObject.Find("sprite_en_12").GetComponent<UISprite>();
                sprite_en_13 = GameObject.Find("sprite_en_13").GetComponent<UISprite>();
                sprite_en_14 = GameObject.Find("sprite_en_14").GetComponent<UISprite>();
                sprite_en_15 = GameObject.Find("sprite_en_15").GetComponent<UISprite>();
                sprite_en_16 = GameObject.Find("sprite_en_16").GetComponent<UISprite>();
                sprite_en_17 = GameObject.Find("sprite_en_17").GetComponent<UISprite>();
                sprite_en_18 = GameObject.Find("sprite_en_18").GetComponent<UISprite>();
                sprite_en_19 = GameObject.Find("sprite_en_19").GetComponent<UISprite>();
                sprite_en_20 = GameObject.Find("sprite_en_20").GetComponent<UISprite>();

                kizginlik_11 = GameObject.Find("kizginlik_11").GetComponent<UISprite>();
                kizginlik_12 = GameObject.Find("kizginlik_12").GetComponent<UISprite>();
                kizginlik_13 = GameObject.Find("kizginlik_13").GetComponent<UISprite>();
                kizginlik_14 = GameObject.Find("kizginlik_14").GetComponent<UISprite>();
                kizginlik_15 = GameObject.Find("kizginlik_15").GetComponent<UISprite>();
                kizginlik_16 = GameObject.Find("kizginlik_16").GetComponent<UISprite>();
                kizginlik_17 = GameObject.Find("kizginlik_17").GetComponent<UISprite>();
                kizginlik_18 = GameObject.Find("kizginlik_18").GetComponent<UISprite>();
                kizginlik_19 = GameObject.Find("kizginlik_19").GetComponent<UISprite>();
                kizginlik_20 = GameObject.Find("kizginlik_20").GetComponent<UISprite>();


                cesaret_11 = GameObject.Find("cesaret_11").GetComponent<UISprite>();
                cesaret_12 = GameObject.Find("cesaret_12").GetComponent<UISprite>();
                cesaret_13 = GameObject.Find("cesaret_13").GetComponent<UISprite>();
                cesaret_14 = GameObject.Find("cesaret_14").GetComponent<UISprite>();
                cesaret_15 = GameObject.Find("cesaret_15").GetComponent<UISprite>();
                cesaret_16 = GameObject.Find("cesaret_16").GetComponent<UISprite>();
                cesaret_17 = GameObject.Find("cesaret_17").GetComponent<UISprite>();
                cesaret_18 = GameObject.Find("cesaret_18").GetComponent<UISprite>();
                cesaret_19 = GameObject.Find("cesaret_19").GetComponent<UISprite>();
                cesaret_20 = GameObject.Find("cesaret_20").GetComponent<UISprite>();
                
                // Cached once so Oyna can move them by localPosition without searching each level.
                dino1 = GameObject.Find("ankylosaurus");
                dino2 = GameObject.Find("triceratops");
                dino3 = GameObject.Find("velociraptor");
                dino4 = GameObject.Find("stegosaurus");
                dino5 = GameObject.Find("carnotaurus");

                // Oyna sets the hour of this sky's cycle at each start.
                tods = GameObject.Find("atod").GetComponent<TOD_Sky>();

                // Ten radar entries are created up front together with one more in loc_rn.
                rn = new List<radarnesne>();
                for(int ua=0;ua<10;ua++) { rn.Add(new radarnesne()); }
                loc_rn = new radarnesne();
        }
        // Set after the block so the next call skips all lookups and keeps the same string tables.
        basladi = true;

        // A time scale of 0 halts time-based updates and physics; Oyna restores 1, and OyunBitti
        // sets 0 again.
        UnityEngine.Time.timeScale = 0f;

        // Created on every call, which also discards previous placements; LevelYukle clears it and
        // PosRandom fills it, so Baslat must run before the first Oyna.
        l_yer = new List<Vector2>();
    }//ana.baslat

    /// <summary>
    /// Starts a level: tempo values, sky hour and dinosaur choice come first, then flags and
    /// counters are cleared, pooled objects reset and the level loaded, and only then is the player
    /// placed, because its height comes from the terrain that LevelYukle selects.
    /// </summary>
    public static void Oyna()
    {
        // Each tempo sets the run speed, a speed factor and the hizcarpan multiplier applied to
        // the level timers; for example tempo 4 gives hizcarpan 0.7, so a level time of 60 becomes
        // 42. A value outside 0 to 4 leaves all three as they were.
        switch (set_tempo)
        {
            case 0: speedrun = 4f; speed = 0.01f; hizcarpan = 1.1f; break;
            case 1: speedrun = 5f; speed = 0.01f; hizcarpan = 1.0f; break;
            case 2: speedrun = 7f; speed = 0.0005f; hizcarpan = 0.9f; break;
            case 3: speedrun = 8f; speed = 0.01f; hizcarpan = 0.8f; break;
            case 4: speedrun = 9f; speed = 0.01f; hizcarpan = 0.7f; break;
        }

        // The level number cycles the dinosaur choice: level 7 gives 7 % 5 = 2, level 1 is forced
        // to 3 instead of 1.
        select_i = (int)lev_i % 5;
        if (lev_i == 1) { select_i = 3; }

        // Integer Random.Range excludes the upper bound, so 0 to 9 are drawn with equal chance and
        // each maps to one fixed hour.
        switch (UnityEngine.Random.Range(0, 10))
        {
            case 0: tods.Cycle.Hour = 6.0f; break;
            case 1: tods.Cycle.Hour = 17.0f; break;
            case 2: tods.Cycle.Hour = 4.0f; break;
            case 3: tods.Cycle.Hour = 20.0f; break;
            case 4: tods.Cycle.Hour = 14.0f; break;
            case 5: tods.Cycle.Hour = 11.0f; break;
            case 6: tods.Cycle.Hour = 8.0f; break;
            case 7: tods.Cycle.Hour = 16.0f; break;
            case 8: tods.Cycle.Hour = 15.0f; break;
            case 9: tods.Cycle.Hour = 12.0f; break;
        }
        // Only the dinosaur matching select_i stays near local y 0; the other four are moved to
        // local heights around 578,700 to 579,700.
        switch (select_i)
        {
            case 0: dino1.gameObject.transform.localPosition = new Vector3(0f, -1f, 0f);
                dino2.gameObject.transform.localPosition = new Vector3(0f, 578900f, 0f);
                dino3.gameObject.transform.localPosition = new Vector3(0f, 578800f, 0f);
                dino4.gameObject.transform.localPosition = new Vector3(0f, 578700f, 0f);
                dino5.gameObject.transform.localPosition = new Vector3(0f, 579700f, 0f);
                break;
            case 1: dino2.gameObject.transform.localPosition = new Vector3(0f, -1f, 0f);
                dino1.gameObject.transform.localPosition = new Vector3(0f, 578900f, 0f);
                dino3.gameObject.transform.localPosition = new Vector3(0f, 578800f, 0f);
                dino4.gameObject.transform.localPosition = new Vector3(0f, 578700f, 0f);
                dino5.gameObject.transform.localPosition = new Vector3(0f, 579700f, 0f);
                break;
            case 2: dino3.gameObject.transform.localPosition = new Vector3(0f, 4.4f, 0f);
                dino2.gameObject.transform.localPosition = new Vector3(0f, 578900f, 0f);
                dino1.gameObject.transform.localPosition = new Vector3(0f, 578800f, 0f);
                dino4.gameObject.transform.localPosition = new Vector3(0f, 578700f, 0f);
                dino5.gameObject.transform.localPosition = new Vector3(0f, 579700f, 0f);
                break;
            case 3: dino4.gameObject.transform.localPosition = new Vector3(0f, -0.9f, 0f);
                dino2.gameObject.transform.localPosition = new Vector3(0f, 578900f, 0f);
                dino3.gameObject.transform.localPosition = new Vector3(0f, 578800f, 0f);
                dino1.gameObject.transform.localPosition = new Vector3(0f, 578700f, 0f);
                dino5.gameObject.transform.localPosition = new Vector3(0f, 579700f, 0f);
                break;
            case 4: dino5.gameObject.transform.localPosition = new Vector3(0f, -1f, 0f);
                dino2.gameObject.transform.localPosition = new Vector3(0f, 578900f, 0f);
                dino1.gameObject.transform.localPosition = new Vector3(0f, 578800f, 0f);
                dino4.gameObject.transform.localPosition = new Vector3(0f, 578700f, 0f);
                dino3.gameObject.transform.localPosition = new Vector3(0f, 579700f, 0f);
                break;
        }//ana.Oyna.switch

        // Input flags from a previous run are cleared so no control stays pressed; ctrl_walk_b,
        // ctrl_creep_b and ctrl_jump_b are left unchanged.
        ctrl_run_b = false;
        ctrl_zehir_b = false;
        ctrl_uc_b = false;
        ctrl_zoom_b = false;
        ctrl_fps_b = false;
        ctrl_attack_b = false;
        ctrl_paw_b = false;

        // Clears the counters read for the score animation and the m4, m7 and m8 menus.
        m5b = 0;
        m5_t = 0f;
        m5_reg = 0;
        m5a = 0;

        m4a = 0;
        m7a = 0;
        m8a = 0;

        // Every pooled object gets Exp before LevelYukle sends Imp to the ones this level uses.
        NesneReset();


        man_zorluk = 0.5f;
        // Must precede YukseklikleKonumdan, which finds its terrain through the secili_arazi name
        // this call sets.
        LevelYukle(lev_i);

        // SendMessage without options requires a receiver, so aaaa needs a component with an Imp
        // method or Unity logs an error.
        aaaa.SendMessage("Imp");
        // The start point is x = -100, z = 100; its height comes from the sampled terrain, then is
        // raised 0.3 so the object starts just above the surface.
        Vector2 ss = new Vector2(-100, 100);
        aaaa.transform.position = YukseklikleKonumdan(ss);

        //
        aaaa.transform.position = new Vector3(aaaa.transform.position.x, aaaa.transform.position.y + 0.3f, aaaa.transform.position.z);
        //
        play_cam.transform.position = new Vector3(aaaa.transform.position.x, aaaa.transform.position.y + 19.3f, aaaa.transform.position.z + 25f);
        //
        aaaa.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        play_cam.transform.rotation = aaaa.transform.rotation;
        //
        aaaa.GetComponent<Rigidbody>().velocity = Vector3.zero;
        aaaa.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        //
        zehir_isabet_b = false;
        zehir_isabet_c = 0;
        puan = 0;
        puan1_b = false; puan2_b = false; puan3_b = false;
        // Resumes the time frozen by Baslat or OyunBitti only after everything above is placed.
        UnityEngine.Time.timeScale = 1f;

        ok_d = 12;
        ok_i = 0;
        m_aaaa = 0;
        zehirdevrede_b = false;
        enerji = 1.0f;
        // The slider shows spent energy, so a full enerji of 1 shows 0.
        sprite_en_aaaa.GetComponent<UISlider>().value = 1.0f - enerji;

    }//ana.Oyna

    /// <summary>
    /// Sends Exp to the first ten objects of each of the 15 pools; a shorter array throws
    /// IndexOutOfRangeException and a null entry throws NullReferenceException.
    /// </summary>
    private static void NesneReset()
    {
        for (uint i = 0; i < 10; i++)
        {
            av01_a[i].SendMessage("Exp");
            av02_a[i].SendMessage("Exp");
            av03_a[i].SendMessage("Exp");
            av04_a[i].SendMessage("Exp");
            av05_a[i].SendMessage("Exp");
            av06_a[i].SendMessage("Exp");
            av07_a[i].SendMessage("Exp");
            av08_a[i].SendMessage("Exp");
            av09_a[i].SendMessage("Exp");
            av10_a[i].SendMessage("Exp");
            av11_a[i].SendMessage("Exp");
            av12_a[i].SendMessage("Exp");
            av13_a[i].SendMessage("Exp");
            av14_a[i].SendMessage("Exp");
            av15_a[i].SendMessage("Exp");
        }
    }//ana.NesneReset.End

    /// <summary>
    /// Loads the entry no of levs: picks and activates the terrain, copies mission, time, poison
    /// and distance values into the shared fields, then takes objects from the pools for each
    /// hunted entry.
    /// </summary>
    private static void LevelYukle(uint no)
    {
        // The terrain choice uses lev_i, not no, and overwrites the level's arazi: odd levels such
        // as 3 get Terrain2, even ones get Terrain1.
        if ((lev_i % 2) == 1) { levs[no].arazi = "Terrain2"; } else { levs[no].arazi = "Terrain1"; }
        
        AraziResetveSec(levs[no].arazi,levs[no].zemin);
        secili_arazi = levs[no].arazi;
        // t is cached because PosRandom and TerHLimitsiz read it without looking it up.
        t = GameObject.Find(secili_arazi).GetComponent<Terrain>();
        //zaman
        gorev_m = levs[no].gorev_m;
        gorev_h = levs[no].gorev_h;
        // gorev_c restarts the mission progress count at 0.
        gorev_c = 0;
        //
        enerji = 1.0f;
        // For a level time of 90 at tempo 0 (hizcarpan 1.1) zaman becomes 99.
        zaman = levs[no].zaman;
        zaman *= hizcarpan;
        zzaman = levs[no].ucus * hizcarpan;
        //
        zehir_sayisi = (int)levs[no].zehir;
        //
        yakin_mesa = levs[no].yakın_mes;
        kova_mesa = levs[no].kovala_mes;
        uzak_mesa = levs[no].uzak_mes;
        //
        l_yer.Clear();
        //
        uint ivavtur;
        uint i01,i02,i03,i04,i05,i06,i07,i08;
        uint i09, i10, i11, i12, i13, i14, i15;
        i01 = i02 = i03 = i04 = i05 = i06 = i07 = i08 = i09 = 0;
        i10 = i11 = i12 = i13 = i14 = i15 = 0;
        // Fresh arrays each load; each group holds at most 30 objects before indexing overflows.
        resim_av = new GameObject[30];
        resim_uc = new GameObject[30];
        int chmax = 0; int cumax = 0;
        for (uint i = 0; i < levs[no].av_sayisi; i++) {
            ivavtur = levs[no].avlar[i].tur;
            // tur is zero-based and the cases are one-based, so tur 0 uses av01_a; a tur of 15 or
            // more matches no case and the entry is skipped.
            switch (ivavtur+1) { 
                // Types 0 to 5 only get their scale and are listed in resim_uc; they keep their
                // position and receive no Imp.
                case 1:
                    av01_a[i01].transform.localScale = levs[no].avlar[i].scale;
                    resim_uc[cumax] = av01_a[i01]; cumax++;
                    i01++; break;
                case 2:
                    av02_a[i02].transform.localScale = levs[no].avlar[i].scale;
                    resim_uc[cumax] = av02_a[i02]; cumax++;
                    i02++; break;
                case 3:
                    av03_a[i03].transform.localScale = levs[no].avlar[i].scale;
                    resim_uc[cumax] = av03_a[i03]; cumax++;
                    i03++; break;
                case 4:
                    av04_a[i04].transform.localScale = levs[no].avlar[i].scale;
                    resim_uc[cumax] = av04_a[i04]; cumax++;
                    i04++; break;
                case 5:
                    av05_a[i05].transform.localScale = levs[no].avlar[i].scale;
                    resim_uc[cumax] = av05_a[i05]; cumax++;
                    i05++; break;
                case 6:
                    av06_a[i06].transform.localScale = levs[no].avlar[i].scale;
                    resim_uc[cumax] = av06_a[i06]; cumax++;
                    i06++; break;
                case 7:
                    // Types 6 to 14 get a spaced random ground position, their scale, and Imp with
                    // no * 1000 + i, so entry 12 of level 3 receives 3012; they are listed in
                    // resim_av.
                    av07_a[i07].transform.position = PosRandom(); 
                    av07_a[i07].transform.localScale = levs[no].avlar[i].scale;
                    av07_a[i07].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av07_a[i07]; chmax++;
                    i07++; break;
                case 8:
                    av08_a[i08].transform.position = PosRandom();
                    av08_a[i08].transform.localScale = levs[no].avlar[i].scale;
                    av08_a[i08].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av08_a[i08]; chmax++;
                    i08++; break;
                case 9:
                    av09_a[i09].transform.position = PosRandom();
                    av09_a[i09].transform.localScale = levs[no].avlar[i].scale;
                    av09_a[i09].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av09_a[i09]; chmax++;
                    i09++; break;
                case 10:
                    av10_a[i10].transform.position = PosRandom();
                    av10_a[i10].transform.localScale = levs[no].avlar[i].scale;
                    av10_a[i10].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av10_a[i10]; chmax++;
                    i10++; break;
                case 11:
                    av11_a[i11].transform.position = PosRandom();
                    av11_a[i11].transform.localScale = levs[no].avlar[i].scale;
                    av11_a[i11].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av11_a[i11]; chmax++;
                    i11++; break;
                case 12:
                    av12_a[i12].transform.position = PosRandom();
                    av12_a[i12].transform.localScale = levs[no].avlar[i].scale;
                    av12_a[i12].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av12_a[i12]; chmax++;
                    i12++; break;
                case 13:
                    av13_a[i13].transform.position = PosRandom();
                    av13_a[i13].transform.localScale = levs[no].avlar[i].scale;
                    av13_a[i13].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av13_a[i13]; chmax++;
                    i13++; break;
                case 14:
                    av14_a[i14].transform.position = PosRandom();
                    av14_a[i14].transform.localScale = levs[no].avlar[i].scale;
                    av14_a[i14].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av14_a[i14]; chmax++;
                    i14++; break;
                case 15:
                    av15_a[i15].transform.position = PosRandom();
                    av15_a[i15].transform.localScale = levs[no].avlar[i].scale;
                    av15_a[i15].SendMessage("Imp", no * 1000 + i);
                    resim_av[chmax] = av15_a[i15]; chmax++;
                    i15++; break;
            }//ana.LevelYukle.switch
        }//ana.LevelYukle.for
    }

    /// <summary>
    /// All terrains are first made triggers, raised to y 2345678 and sent Exp; then the terrain
    /// named s gets Imp, is placed at y = -TX and made solid. The order matters because the loop
    /// also touches the chosen terrain. Each Terrain needs a Collider or GetComponent returns null
    /// and the access throws.
    /// </summary>
    private static void AraziResetveSec(string s,uint zem)
    {
        foreach(Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>()) {
            t.GetComponent<Collider>().isTrigger = true;
            t.transform.position = new Vector3(
                t.transform.position.x,
                  2345678, //askidan geri cekmek icin
                t.transform.position.z);
            t.SendMessage("Exp");
        }
        Terrain tt = GameObject.Find(s).GetComponent<Terrain>();
        tt.SendMessage("Imp");
        tt.transform.position = new Vector3(
            tt.transform.position.x,
            -TX,
            tt.transform.position.z);
        tt.GetComponent<Collider>().isTrigger = false;
    }

    /// <summary>
    /// Converts an (x, z) pair to a point on the selected terrain's surface. SampleHeight measures
    /// from the terrain's own y, which is -TX, so a sampled height of 20 gives y = -75 + 20 = -55.
    /// </summary>
    private static Vector3 YukseklikleKonumdan(Vector2 vv)
    {
        t = GameObject.Find(secili_arazi).GetComponent<Terrain>();
        // Only x and z matter to SampleHeight; y is set to the terrain base so ss.y can be added
        // back.
        Vector3 ss = new Vector3(vv.x, -TX, vv.y);
        //
        float yy = ss.y + t.SampleHeight(ss);
        //
        return new Vector3(vv.x, yy, vv.y);
    }

    /// <summary>
    /// Draws random x and z inside the spawn square, rejects a point closer than 9 on both axes to
    /// any used point (a square test, not a distance), records the accepted point and returns it
    /// 0.1 below the surface.
    /// </summary>
    private static Vector3 PosRandom()
    {
        float xx, zz, yy;
        bool cakisma;
        do
        {
            // With TH 680 the bounds are -540 and 540; both are ints, so the integer Random.Range
            // is used and values run from -540 to 539.
            int rh = 140;
            xx = UnityEngine.Random.Range(-TH+rh, TH-rh); zz = UnityEngine.Random.Range(-TH+rh, TH-rh);
            //
            Vector3 ss = new Vector3(xx, -TX, zz);
            // Uses the cached t, so LevelYukle must have selected the terrain first.
            yy = ss.y + t.SampleHeight(ss);
            //
            cakisma = false;
            for (int ukms = 0; ukms < l_yer.Count; ukms++) {
                if (Mathf.Abs(l_yer[ukms].x - xx) < 9)
                {
                    if (Mathf.Abs(l_yer[ukms].y - zz) < 9) { cakisma = true; break; }
                }
            }
        } while (cakisma);
        
        //
        Vector3 temp = new Vector3(xx, yy - 0.1f, zz);
        //
        l_yer.Add(new Vector2(xx,zz));
        return temp;
    }//ana.PosRandom.End

    /// <summary>
    /// Looks up the selected terrain by name on every call, clamps x and z to plus or minus THLIM
    /// (700), so x = 900 is sampled at 700, and returns the surface height, never below -TX.
    /// </summary>
    public static float TerH(float x, float z)
    {
        //x-z -dan t den yukseklige bakiyor
        t = GameObject.Find(secili_arazi).GetComponent<Terrain>();
        if (x < -THLIM) x = -THLIM; if (z < -THLIM) z = -THLIM; if (x > THLIM) x = THLIM; if (z > THLIM) z = THLIM;
        Vector3 ss = new Vector3(x, 0 - TX, z);
        //
        float yy = ss.y + t.SampleHeight(ss);
        //
        if (yy < -TX) yy = -TX;
        return yy;
    }

    /// <summary>
    /// Same clamp and sample as TerH but with the cached t and no floor at -TX.
    /// </summary>
    public static float TerHLimitsiz(float x, float z)
    {
        if (x < -THLIM) x = -THLIM; if (z < -THLIM) z = -THLIM; if (x > THLIM) x = THLIM; if (z > THLIM) z = THLIM;
        Vector3 ss = new Vector3(x, 0 - TX, z);
        //
        float yy = ss.y + t.SampleHeight(ss);
        //
        return yy;
    }

    /// <summary>
    /// Returns true with probability o: 0.25 is true about a quarter of the time, 0 or less never,
    /// above 1 always.
    /// </summary>
    public static bool Sans(float o)
    {
        float f = UnityEngine.Random.Range(0f, 1f);
        if (f < o) return true;return false;
    }

    /// <summary>
    /// Wraps an angle to the range -180 to 180. C# % keeps the sign of the dividend, so 350 gives
    /// -10, -190 gives 170 and 540 gives 180.
    /// </summary>
    public static float Aci180(float a)
    {
        float ba = a % 360f;
        if (ba > 180f) ba = -360f + ba;
        if (ba < -180f) ba = 360f + ba;
        return ba;
    }

    /// <summary>
    /// Switches to menu 7 with its step counter reset; re_b signals a menu state change.
    /// </summary>
    public static void LevelOk()
    {
        if (!game_b) return;
        m = 7;
        m7a = 0;
        re_b = true;
    }

    /// <summary>
    /// Stores the points gained in m5_reg and starts the score animation through m5b.
    /// </summary>
    public static void PuanAnim(uint a)
    {
        m5b = 1;
        re_b = true;
        m5_reg = a;

    }

    /// <summary>
    /// Ignored outside play; otherwise adds to the unsigned score and starts its animation.
    /// </summary>
    public static void PuanAdd(uint a)
    {
        if (!game_b) return;
        puan += a;
        PuanAnim(a);
    }

    /// <summary>
    /// Scales points by zehir_t in units of 0.016: zehir_t 0.032 and a = 100 give c = 200, then
    /// (200 + 500) / 10 = 70; the floor of 10 makes the minimum 51. The sound, gold increment and
    /// hit counters run even when game_b is false, since only PuanAdd checks it.
    /// </summary>
    public static void PuanAddZehir(uint a)
    {
        as_puan2.Play();
        select_gold+=1;
        float zzz = zehir_t / 0.016f;
        float c = zzz * a; uint b = (uint)c;
        if (b < 10) b = 10;
        b += 500;
        PuanAdd(b / 10);
        zehir_isabet_c++;
        zehir_isabet_b = true;
    }

    /// <summary>
    /// Rounds the score down to the largest power of ten not above it, capped at 100,000, so 4567
    /// becomes 1000; scores below 10 stay. The checks run in order but a rounded value never
    /// matches a later band.
    /// </summary>
    public static void PuanSub()
    {
        if (puan >= 10 && puan < 100) { puan = 10; }
        if (puan >= 100 && puan < 1000) { puan = 100; }
        if (puan >= 1000 && puan < 10000) { puan = 1000; }
        if (puan >= 10000 && puan < 100000) { puan = 10000; }
        if (puan >= 100000) { puan = 100000; }
    }

    /// <summary>
    /// Switches to menu 8 and freezes time until the next Oyna.
    /// </summary>
    public static void OyunBitti()
    {
        m = 8;
        m8a = 0;
        re_b = true;
        UnityEngine.Time.timeScale = 0f;
    }

    /// <summary>
    /// Ignored outside play. Only a drop below 0 ends the game; reaching exactly 0 does not. The
    /// energy slider is refreshed after the change.
    /// </summary>
    public static void EnerjiAzalt(float a)
    {
        if (!game_b) return;
        enerji -= a;
        if (enerji < 0f) { enerji = 0f;OyunBitti(); }
        sprite_en_aaaa.GetComponent<UISlider>().value = 1.0f - enerji;
    }

    /// <summary>
    /// No game_b check and no slider refresh here.
    /// </summary>
    public static void EnerjiArtir(float a)
    {
        enerji += a;
        if (enerji > 1f) enerji = 1f;//dolunca
    }

    public static void EnerjiSifirla()
    {
        enerji = 0f;
    }

    /// <summary>
    /// Both totals saturate at 10,000,000 instead of growing further.
    /// </summary>
    public static void ElmasArtir(uint a)
    {
        elmas += a;
        elmas_kazanilan += a;
        if (elmas > 10000000) elmas = 10000000;
        if (elmas_kazanilan > 10000000) elmas_kazanilan = 10000000;
    }

    /// <summary>
    /// Unsigned subtraction wraps when a exceeds the balance: elmas 30 minus 50 becomes 4294967276,
    /// which the cap test sees above 10,000,000 and turns into 0.
    /// </summary>
    public static void ElmasAzalt(uint a)
    {
        elmas -= a;
        if (elmas > 10000000) elmas = 0;
        elmas_harcanilan += a;
        if (elmas_harcanilan > 10000000) elmas_harcanilan = 10000000;
    }
    /// <summary>
    /// Each effect has its own base level scaled by set_sound, for example 0.5 gives a click volume
    /// of 0.2; music follows set_music as in SetMusic.
    /// </summary>
    public static void SetSound()
    {
        as_click1.volume = 0.4f*set_sound;
        as_fly.volume = 0.8f * set_sound;
        as_run.volume = 0.1f * set_sound;
        as_aferin.volume = 0.3f * set_sound;
        as_star1.volume = 0.3f * set_sound;
        as_star2.volume = 0.4f * set_sound;
        as_star3.volume = 0.5f * set_sound;
        as_gameover.volume = 0.4f * set_sound;
        //

        as_music.volume = 0.3f * set_music;
    }

    public static void SetMusic()
    {
        as_music.volume = 0.3f * set_music;
    }

    /// <summary>
    /// Fills every language-dependent label from dil_l[set_dil]; set_dil must be 0 to 2, or the
    /// list index throws. Call it after a language change.
    /// </summary>
    public static void DillereGoreEtiketler()
    {
        //Play
        GLabel_play_missioncap.text = dil_l[set_dil][2] + ":";//Mission
        // The tempo popup is rebuilt in the current language and its value set to the string for
        // set_tempo, so the shown tempo matches the one Oyna uses.
        uipoplist_play_tempo.items.Clear();
        uipoplist_play_tempo.items.Add(dil_l[set_dil][10]);
        uipoplist_play_tempo.items.Add(dil_l[set_dil][11]);
        uipoplist_play_tempo.items.Add(dil_l[set_dil][12]);
        uipoplist_play_tempo.items.Add(dil_l[set_dil][13]);
        uipoplist_play_tempo.items.Add(dil_l[set_dil][14]);
        switch (set_tempo)
        {
            case 0: uipoplist_play_tempo.value = dil_l[set_dil][10]; break;
            case 1: uipoplist_play_tempo.value = dil_l[set_dil][11]; break;
            case 2: uipoplist_play_tempo.value = dil_l[set_dil][12]; break;
            case 3: uipoplist_play_tempo.value = dil_l[set_dil][13]; break;
            case 4: uipoplist_play_tempo.value = dil_l[set_dil][14]; break;
        }
        GLabel_play_play.text = dil_l[set_dil][15];//PLAY

        //Settings
        GL_settings_cap.text = dil_l[set_dil][23];
        GL_settings_music.text = dil_l[set_dil][24];
        GL_settings_sound.text = dil_l[set_dil][25];
        GL_settings_graphic.text = dil_l[set_dil][26];
        GL_settings_sensor.text = dil_l[set_dil][27];
        GL_settings_low1.text = dil_l[set_dil][28];
        GL_settings_low2.text = dil_l[set_dil][28];
        GL_settings_high1.text = dil_l[set_dil][29];
        GL_settings_high2.text = dil_l[set_dil][29];
        GL_settings_language.text = dil_l[set_dil][71];

        //Credits
        GL_credits_cap.text = dil_l[set_dil][16] + ":";
        GL_credits_thankyou.text = dil_l[set_dil][17];
        GL_credits_yapan.text = dil_l[set_dil][18] + ":";
        GL_credits_kod.text = dil_l[set_dil][19] + ":";
        GL_credits_asset.text = dil_l[set_dil][20] + ":";
        GL_credits_thank.text = dil_l[set_dil][21] + ":";

        //Pause
        uipoplist_pause_cam.items.Clear();
        uipoplist_pause_cam.items.Add(dil_l[set_dil][33]);
        uipoplist_pause_cam.items.Add(dil_l[set_dil][34]);
        switch (set_cam)
        {
            case 0: uipoplist_pause_cam.value = dil_l[set_dil][33]; break;
            case 1: uipoplist_pause_cam.value = dil_l[set_dil][34]; break;
        }
        // GLabel_pause_replay is assigned twice in this method; the later assignment, id 31, is
        // the text it keeps.
        GLabel_pause_replay.text = dil_l[set_dil][15];
        GL_pause_missionbas.text = dil_l[set_dil][2];//MISSION
        GLabel_pause_resume.text = dil_l[set_dil][32];//Resume
        GLabel_pause_main.text = dil_l[set_dil][30];//Main
        GLabel_pause_replay.text = dil_l[set_dil][31];//Replay

        //Loading
        GLabel_loading.text = dil_l[set_dil][22];//Loading...

        //Oyna
        GLabel_puanbas.text = dil_l[set_dil][44] + ":";//SCORE
        GLabel_gover_replay.text = dil_l[set_dil][31];
        GLabel_gover_main.text = dil_l[set_dil][30];
        GLabel_gameover.text = dil_l[set_dil][39];
        GLabel_misfailed.text = dil_l[set_dil][40];
        GLabel_aferin_missionok.text = dil_l[set_dil][41];
        GLabel_aferin_highbas.text = dil_l[set_dil][42] + ":";//"HIGH SCORE";
        GLabel_aferin_newscorebas.text = dil_l[set_dil][43] + ":";//"NEW SCORE";
        GLabel_aferin_main.text = dil_l[set_dil][30];
        GLabel_aferin_replay.text = dil_l[set_dil][31];
        GLabel_aferin_next.text = dil_l[set_dil][72];//"Next";

        // The how-to-play labels take ids 83 and 78 to 82, and the four control captions take 74
        // to 77 in the order run, venom, fly, zoom.
        hpLabel1.text = dil_l[set_dil][83];
        hpLabel2.text = dil_l[set_dil][78];
        hpLabel3.text = dil_l[set_dil][79];
        hpLabel4.text = dil_l[set_dil][80];
        hpLabel5.text = dil_l[set_dil][81];
        hpLabel6.text = dil_l[set_dil][82];
        hpLabelrun.text = dil_l[set_dil][74];
        hpLabelvenom.text = dil_l[set_dil][75];
        hpLabelfly.text = dil_l[set_dil][76];
        hpLabelzoom.text = dil_l[set_dil][77];
        //Pop
        GLabel_dragonshop.text = dil_l[set_dil][50];//"Tiger Shop";
        GLabel_youhave.text = dil_l[set_dil][51];//"You have"
        // The three shop warnings share id 46.
        GLabel_gne1.text = dil_l[set_dil][46];//"Gold not enough";
        GLabel_gne2.text = dil_l[set_dil][46];//"Gold not enough";
        GLabel_gne3.text = dil_l[set_dil][46];//"Gold not enough";
        GLabel_50gm.text = dil_l[set_dil][47];//"50 Gold money! Are you sure?";
        GLabel_200gm.text = dil_l[set_dil][48];//"200 Gold money! Are you sure?";
        GLabel_500gm.text = dil_l[set_dil][49];//"500 Gold money! Are you sure?";

    }//ana.DillereGoreEtiketler.End

    /// <summary>
    /// Copies stored settings into the sliders, then moves each sound and music slider by 0.0001,
    /// up when below 0.999 and down otherwise, so the value ends slightly off the stored one; the
    /// sensor and graphic sliders are not moved.
    /// </summary>
    public static void AyarlaraGoreUI()
    {
        Slider_music_sets.value = set_music;
        Slider_music2_sets.value = set_music;
        Slider_sound_sets.value = set_sound;
        Slider_sound2_sets.value = set_sound;
        Slider_sensor_sets.value = set_sensor;
        Slider_grafik_sets.value = set_grafik;
        //
        if(Slider_sound_sets.value<0.999f)Slider_sound_sets.value += 0.0001f;else Slider_sound_sets.value -= 0.0001f;
        if (Slider_sound2_sets.value < 0.999f) Slider_sound2_sets.value += 0.0001f; else Slider_sound2_sets.value -= 0.0001f;
        if (Slider_music_sets.value < 0.999f) Slider_music_sets.value += 0.0001f; else Slider_music_sets.value -= 0.0001f;
        if (Slider_music2_sets.value < 0.999f) Slider_music2_sets.value += 0.0001f; else Slider_music2_sets.value -= 0.0001f;
    }

    public static void AyarlaraGoreKalite()
    {
        // set_grafik is cut into six tiers: below 0.15, 0.3, 0.45, 0.6 and 0.85 give tiers 0 to 4,
        // anything higher tier 5; 0.5 lands in tier 3.
        int graflev = 0;
        if (set_grafik < 0.15f) { graflev = 0; }
        else if (set_grafik < 0.3f) { graflev = 1; }
        else if (set_grafik < 0.45f) { graflev = 2; }
        else if (set_grafik < 0.6f) { graflev = 3; }
        else if (set_grafik < 0.85f) { graflev = 4; }
        else { graflev = 5; }
        // Every tier keeps 30 fps and no pixel lights. Tiers 0 to 3 differ in terrain base map
        // distance (64 to 512) and the two donma times; tier 4 lowers terrain pixel error to 20
        // and raises the particle raycast budget; tier 5 uses pixel error 8, forced anisotropic
        // filtering and budget 64.
        switch (graflev) {
            case 0:
                Application.targetFrameRate = 30;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.particleRaycastBudget = 16;
                Time.fixedDeltaTime = 0.0333f;
                // Applies to every active terrain, including those AraziResetveSec moved away.
                foreach (Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>())
                {
                    t.heightmapPixelError = 40f;
                    t.basemapDistance = 64f;
                }
                donma_t = 1.5f;
                donma2_t = 2f; 
                break;
            case 1:
                Application.targetFrameRate = 30;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.particleRaycastBudget = 16;
                Time.fixedDeltaTime = 0.0333f;
                foreach (Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>())
                {
                    t.heightmapPixelError = 40f;
                    t.basemapDistance = 128f;
                }
                donma_t = 1.5f;
                donma2_t = 2f;
                break;
            case 2:
                Application.targetFrameRate = 30;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.particleRaycastBudget = 16;
                Time.fixedDeltaTime = 0.0333f;
                foreach (Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>())
                {
                    t.heightmapPixelError = 40f;
                    t.basemapDistance = 256f;
                }
                donma_t = 1.5f;
                donma2_t = 2.5f;
                break;
            case 3:
                Application.targetFrameRate = 30;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.particleRaycastBudget = 16;
                Time.fixedDeltaTime = 0.0333f;
                foreach (Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>())
                {
                    t.heightmapPixelError = 40f;
                    t.basemapDistance = 512f;
                }
                donma_t = 2.5f;
                donma2_t = 3.5f;
                break;
            case 4:
                Application.targetFrameRate = 30;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.particleRaycastBudget = 32;
                Time.fixedDeltaTime = 0.033f;
                foreach (Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>())
                {
                    t.heightmapPixelError = 20f;
                    t.basemapDistance = 512f;
                }
                donma_t = 2.5f;
                donma2_t = 3.5f;
                break;
            case 5:
                Application.targetFrameRate = 30;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.particleRaycastBudget = 64;
                Time.fixedDeltaTime = 0.033f;
                foreach (Terrain t in UnityEngine.Object.FindObjectsOfType<Terrain>())
                {
                    t.heightmapPixelError = 8f;
                    t.basemapDistance = 512f;
                }
                donma_t = 2.5f;
                donma2_t = 3.5f;
                break;
        }
    }
    /// <summary>
    /// Settings load before levels, and sounds are set last, so Baslat must already have assigned
    /// the audio sources and levs must be filled.
    /// </summary>
    public static void InitData()
    {
        InitSet();
        InitLev();
        language = set_dil;
        lev_i = last_lev_no;
        selected_lev_no = last_lev_no;
        SetSound();
    }
    /// <summary>
    /// A missing data.dat or any read failure falls back to SetClr, which resets the settings and
    /// writes a new file.
    /// </summary>
    public static void InitSet()
    {
        try
        {

            if (!ES2.Exists("data.dat")) { SetClr(); return; }
            using (ES2Reader okuyucu = ES2Reader.Create("data.dat"))
            {
                set_sound = okuyucu.Read<float>("set_sound");
                set_music = okuyucu.Read<float>("set_music");
                //
                set_grafik = okuyucu.Read<float>("set_grafik");
                set_sensor = okuyucu.Read<float>("set_sensor");
                set_dil = okuyucu.Read<int>("set_dil");
                //
                set_tempo = okuyucu.Read<int>("set_tempo");
                set_cam = okuyucu.Read<int>("set_cam");
                //
                select_gold = okuyucu.Read<int>("select_gold");
                select_m = okuyucu.Read<int>("select_m");
                select_i = okuyucu.Read<int>("select_i");
                set_rate = okuyucu.Read<int>("set_rate");
                //
                
            }//using
            }catch(Exception e){ Debug.Log(e.ToString()); SetClr(); }
        
    }

    /// <summary>
    /// Needs at least 40 entries in levs; a missing datb.dat or any read error falls back to
    /// SetLevClr, which clears all progress and saves.
    /// </summary>
    public static void InitLev()
    {
        try
        {

            if (!ES2.Exists("datb.dat")) { SetLevClr(); return; }
            using (ES2Reader okuyucu = ES2Reader.Create("datb.dat"))
            {
                last_lev_no = okuyucu.Read<uint>("last_lev_no");

                for (uint i = 0; i < 40; i++) {
                    levs[i].stars = okuyucu.Read<int>("lev_stars" + i.ToString());
                    levs[i].rekor_puan = okuyucu.Read<uint>("high_score" + i.ToString());
                }

                // Lock state is derived from last_lev_no rather than read from the file: with
                // last_lev_no 5 levels 0 to 5 are open and 6 to 39 locked.
                for (uint i = 0; i < 40; i++) {
                    if (i <= last_lev_no) { levs[i].lock_b = false; } else { levs[i].lock_b = true; }
                }

            }//using
        }
        catch (Exception e) { Debug.Log(e.ToString()); SetLevClr(); }
    }

    /// <summary>
    /// Writes every persisted setting under the same keys InitSet reads; failures are only logged.
    /// </summary>
    public static void SaveSet()
    {
        try
        {
            using (ES2Writer yazici = ES2Writer.Create("data.dat"))
            {
                yazici.Write(set_sound, "set_sound");
                yazici.Write(set_music, "set_music");
                yazici.Write(set_grafik, "set_grafik");
                yazici.Write(set_sensor, "set_sensor");
                //
                yazici.Write(set_dil, "set_dil");
                //
                yazici.Write(set_tempo, "set_tempo");
                yazici.Write(set_cam, "set_cam");
                //
                yazici.Write(select_gold, "select_gold");
                yazici.Write(select_m, "select_m");
                yazici.Write(select_i, "select_i");
                yazici.Write(set_rate, "set_rate");
                //

                yazici.Save();
            }
        }
        catch (Exception e) { Debug.Log(e.ToString()); }

    }

    /// <summary>
    /// Writes last_lev_no and the stars and high score of all 40 levels under the keys InitLev
    /// reads.
    /// </summary>
    public static void SaveLevs()
    {
        try
        {
            using (ES2Writer yazici = ES2Writer.Create("datb.dat"))
            {
                yazici.Write(last_lev_no, "last_lev_no");

                for (uint i = 0; i < 40; i++)
                {
                    yazici.Write(levs[i].stars, "lev_stars" + i.ToString());
                    yazici.Write(levs[i].rekor_puan, "high_score" + i.ToString());
                }

                yazici.Save();
            }
        }
        catch (Exception e)
        {
            Debug.Log(e.ToString());
        }

    }

    /// <summary>
    /// Writes last_lev_no and the stars and score of lev_i, plus the next level's lock flag; level
    /// 39 has no next level, so its branch skips that write and avoids index 40.
    /// </summary>
    public static void SaveLevi()
    {
        try
        {
            using (ES2Writer yazici = ES2Writer.Create("datb.dat"))
            {
                yazici.Write(last_lev_no, "last_lev_no");

                uint i = lev_i;
                if (i == 39)
                {
                    yazici.Write(levs[i].stars, "lev_stars" + i.ToString());
                    yazici.Write(levs[i].rekor_puan, "high_score" + i.ToString());
                }
                else
                {
                    yazici.Write(levs[i].stars, "lev_stars" + i.ToString());
                    yazici.Write(levs[i].rekor_puan, "high_score" + i.ToString());
                    yazici.Write(levs[i + 1].lock_b, "lev_lock_b" + (i + 1).ToString());
                }

                yazici.Save();
            }
        }
        catch (Exception e)
        {
            Debug.Log(e.ToString());
        }

    }

    /// <summary>
    /// Default settings: half sound, quarter music, lowest graphic tier, middle sensor, English,
    /// tempo 2 and camera 0; they are saved at once, then an analytics event with the device model
    /// is sent, with any failure only logged.
    /// </summary>
    public static void SetClr()
    {
        set_sound = 0.5f;
        set_music = 0.25f;
        set_grafik = 0.0f;
        set_sensor = 0.5f;
        //
        DilClr();
        //
        set_tempo = 2;
        set_cam = 0;
        //
        select_m = 0;
        select_i = 0;
        set_rate = 0;
        //
        SaveSet();
        try { SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Category_init", "Action_clrset", SystemInfo.deviceModel); } catch(Exception e) { Debug.Log(e.ToString()); }

    }//ana.SetClr
    public static void DilClr()
    {
        set_dil = 0;
    }
    /// <summary>
    /// Locks all 40 levels, opens level 0, clears stars and scores, resets lev_i and last_lev_no,
    /// and saves.
    /// </summary>
    public static void SetLevClr()
    {
        for (uint i = 0; i < 40; i++)
        {
            levs[i].lock_b = true;
            levs[i].stars = 0;
            levs[i].rekor_puan = 0;
        }
        levs[0].lock_b = false;
        lev_i = 0;
        last_lev_no = 0;
        //
        SaveLevs();
    }

    //------------------------------------------------------------------------------
    /// <summary>
    /// Picks the games of slots 1 to 3: the first favours the games clicked least, and the others
    /// differ from the ones before them where rek_toplam allows.
    /// </summary>
    public static void Rek123()
    {
        // Slot 1 uses the biased pick; each later slot redraws uniformly until it differs from the
        // earlier ones, and the rek_toplam guards stop the loops when too few entries exist to
        // differ.
        rek1_no = Rand1();
        rek2_no = Rand2();
        while (rek_toplam > 1 && rek2_no == rek1_no) rek2_no = Rand2();
        rek3_no = Rand2();
        while (rek_toplam > 2 && (rek3_no == rek1_no || rek3_no == rek2_no)) rek3_no = Rand2();
    }
    //------------------------------------------------------------------------------
    /// <summary>
    /// The same for slots 4 to 7.
    /// </summary>
    public static void Rek4567()
    {
        // Slot 4 uses the biased pick and slots 5 to 7 redraw until distinct, each loop running
        // only if rek_toplam exceeds the number of slots already chosen.
        rek4_no = Rand1();
        rek5_no = Rand2();
        while (rek_toplam > 1 && rek5_no == rek4_no) rek5_no = Rand2();
        rek6_no = Rand2();
        while (rek_toplam > 2 && (rek6_no == rek4_no || rek6_no == rek5_no)) rek6_no = Rand2();
        rek7_no = Rand2();
        while (rek_toplam > 3 && (rek7_no == rek4_no || rek7_no == rek5_no || rek7_no == rek6_no)) rek7_no = Rand2();
    }
    //------------------------------------------------------------------------------
    private static int Rand1()
    {
        // Draws a random index, then returns the first index scanning from 0 whose click count is
        // lower than the drawn one's: with tiklar 5, 2, 7 and a draw of 2 it returns 0. With
        // rek_toplam 0, Range returns 0 and the loop is skipped.
        int i = UnityEngine.Random.Range(0, rek_toplam);
        for (int x = 0; x < rek_toplam; x++)
        {
            if ((i != x) && (tiklar[x] < tiklar[i]))
                return x;
        }
        // Reached when no entry has fewer clicks than the drawn one.
        return i;
    }
    /// <summary>
    /// Uniform pick from 0 to rek_toplam - 1.
    /// </summary>
    private static int Rand2()
    {
        return UnityEngine.Random.Range(0, rek_toplam);
    }
    //------------------------------------------------------------------------------

    public static void UnReklam()
    {
        // The timer is reset whether or not an ad is shown.
        gecis_timer_c = 0f;
        try
        {
            string sonuc = null;
            // When no ad is ready nothing else happens; when one is, acildi_b is cleared and an
            // analytics event is sent before showing.
            if (Advertisement.IsReady())
            {
                acildi_b = false;
                SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("yesvid", Application.systemLanguage.ToString(), SystemInfo.deviceModel);
                ShowOptions opt = new ShowOptions();
                // The callback runs after Show returns, once the viewer finishes, skips or the ad
                // fails; it reports the result with the level number, and only the Finished result
                // sets gecis_bloke_b.
                opt.resultCallback = (ShowResult result) =>
                {
                    sonuc = result.ToString();
                    SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("vidresult", lev_i.ToString(), sonuc);
                    if (sonuc == "Finished") { gecis_bloke_b = true; }
                };

                // A null placement id shows the default placement.
                Advertisement.Show(null, opt);
            }
        }
        catch (Exception e)
        {
            // Any exception from the ad or analytics calls is logged and the method returns
            // normally.
            Debug.Log(e.ToString());
        }
    }//ana.UnReklam

}//ana
