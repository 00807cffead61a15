/*
 * Builds in code every scene object that the game's scripts look up by name, each carrying the
 * components those scripts read. It also adds textures, two terrains and fifteen prey pools. Kur
 * empties the scene first, so it can be run again. It has to run before the frame in which the
 * scripts' Start looks the objects up. Nesne does all the creating: it names an object, parents it
 * and adds components in the order given.
 */
using System;
using UnityEngine;

/// <summary>
/// The host's part of a scene: every object that the scripts look up by name, with the component
/// each one reads, and the scripts of src/ attached. It stands in for the game's scene file.
/// </summary>
public static class sahne
{
    /// <summary>
    /// Split on single spaces in Kur, so each word becomes one object with a UILabel; a double
    /// space would create an object with an empty name.
    /// </summary>
    const string ETIKETLER = "GLabel_play_level GLabel_play_high GLabel_play_mission GLabel_oyna_mission GLabel_aferin_level"
        + " GLabel_gameover_level Label_gorev GLabel_play_missioncap GLabel_play_play GL_settings_cap GL_settings_music"
        + " GL_settings_sound GL_settings_graphic GL_settings_sensor GL_settings_low1 GL_settings_low2 GL_settings_high1"
        + " GL_settings_high2 GL_settings_language GL_credits_cap GL_credits_thankyou GL_credits_yapan GL_credits_kod"
        + " GL_credits_asset GL_credits_thank GLabel_pause_level GLabel_pause_high GLabel_pause_mission GLabel_pause_replay"
        + " GLabel_pause_missionbas GLabel_pause_resume GLabel_pause_main GLabel_loading GLabel_puanbas GLabel_gover_replay"
        + " GLabel_gover_main GLabel_gameover GLabel_misfailed GLabel_aferin_missionok GLabel_aferin_highbas GLabel_aferin_high"
        + " GLabel_aferin_newscorebas GLabel_aferin_newscore GLabel_aferin_main GLabel_aferin_replay GLabel_aferin_next"
        + " Label_dragonshop Label_youhave Label_gne1 Label_gne2 Label_gne3 Label_50gm Label_200gm Label_500gm"
        + " hpLabel1 hpLabel2 hpLabel3 hpLabel4 hpLabel5 hpLabel6 hpLabelrun hpLabelvenom hpLabelfly hpLabelzoom";

    /// <summary>
    /// Empties the scene and builds it anew.
    /// </summary>
    public static void Kur()
    {
        // Only the object list is emptied; Time and Input keep their values from any earlier run.
        EngineLoop.Clear();
        Nesne("ana", null, typeof(ana_sc));
        Nesne("MainCamera", null, typeof(Camera), typeof(takip_aaaa));
        Nesne("CameraMenu", null, typeof(UICamera));
        Nesne("aaa", null, typeof(zems));
        // The player's mass of 30 divides every force in the stub's Rigidbody, so an impulse of 30
        // changes its velocity by exactly 1.
        GameObject oyuncu = Nesne("aaaa", null, typeof(Rigidbody), typeof(Renderer), typeof(aaaa));
        oyuncu.GetComponent<Rigidbody>().mass = 30f;
        // Thirty blank textures named radar_0 to radar_29.
        oyuncu.GetComponent<aaaa>().texs = Dokular("radar", 30);
        foreach (string ad in ("aaaaBas GIANT_VIPER1 yilannokta sharknokta Shark sherknokta Sherk go_admob cubex0 cubex1"
            + " czehir1 ankylosaurus triceratops velociraptor stegosaurus carnotaurus").Split(' '))
        {
            // These objects are only found or moved by the scripts, so they get no components.
            Nesne(ad, null);
        }
        Nesne("HitEffect1Flash", null, typeof(ParticleSystem));
        Nesne("HitEffect4Flash", null, typeof(ParticleSystem));
        Nesne("atod", null, typeof(TOD_Sky));
        // Five AudioSources on one object; GetComponents returns them in the order they are added
        // here.
        Nesne("au_kaynak", null, typeof(AudioSource), typeof(AudioSource), typeof(AudioSource), typeof(AudioSource), typeof(AudioSource));
        Nesne("au_kaynak2", null, typeof(AudioSource), typeof(AudioSource), typeof(AudioSource), typeof(AudioSource), typeof(AudioSource));
        Arazi("Terrain1", 60f, 80f, 4f);
        Arazi("Terrain2", 90f, 50f, 6f);

        //ui
        Transform ui = Nesne("UI Root", null).transform;
        // All panels hang under UI Root, and the stub's Find skips objects whose parent is
        // inactive.
        foreach (string ad in ("Panel_play Panel_ctrl Panel_pause Panel_bg Panel_levels Panel_oyna Panel_oyunbitti Panel_aferin"
            + " Panel_msg Panel_puananim Panel_credits Panel_settings Panel_loading Panel_select Sprite_enbitti").Split(' '))
        {
            Nesne(ad, ui);
        }
        foreach (string ad in ETIKETLER.Split(' ')) Nesne(ad, ui, typeof(UILabel));
        Nesne("Sprite_dil", ui, typeof(UISprite));
        for (int k = 1; k <= 6; k++) Nesne("Sprite_select_msg" + k, ui, typeof(UISprite));
        for (int k = 1; k <= 20; k++)
        {
            // The "00" format pads to two digits: k = 7 gives sprite_en_07, kizginlik_07 and
            // cesaret_07.
            Nesne("sprite_en_" + k.ToString("00"), ui, typeof(UISprite));
            Nesne("kizginlik_" + k.ToString("00"), ui, typeof(UISprite));
            Nesne("cesaret_" + k.ToString("00"), ui, typeof(UISprite));
        }
        Nesne("sprite_en_aaaa", ui, typeof(UISprite), typeof(UISlider));
        foreach (string ad in "Slider_music_sets Slider_sound_sets Slider_sensor_sets Slider_music2_sets Slider_sound2_sets".Split(' '))
        {
            Nesne(ad, ui, typeof(UISlider));
        }
        Nesne("Slider_grafik_sets", ui, typeof(UISlider), typeof(grafik_sets_sc));
        Nesne("Popup_play_tempo", ui, typeof(UIPopupList));
        Nesne("Popup_pause_cam", ui, typeof(UIPopupList));
        // The inner Nesne call creates Sprite_howtoplay first, and its transform becomes the
        // parent of the close button.
        Nesne("Button_howto_x", Nesne("Sprite_howtoplay", ui).transform, typeof(howto_x));
        Nesne("Button_play", ui, typeof(oyna_sc));
        Nesne("Button_run", ui, typeof(tex4_sc));
        Nesne("Button_right", ui, typeof(tex3_sc));
        Nesne("Button_left", ui, typeof(tikla1_sc));
        Nesne("Button_zehir", ui, typeof(tex2_sc));
        Nesne("Button_sswa", ui, typeof(sswa_rek));
        Nesne("joy", ui, typeof(joyendis));
        Nesne("joytransform", ui, typeof(joytransform_sc));

        //radar
        Transform radar = Nesne("aaaardr", ui, typeof(radar_aaaa_sc)).transform;
        // Each of rn0 to rn9 gets a UITexture and the class named rn plus k plus _sc, for example
        // rn3_sc.
        for (int k = 0; k < 10; k++) Nesne("rn" + k, radar, typeof(UITexture), Script("rn" + k + "_sc"));

        //reklam
        mygames_sc oyunlar = Nesne("mygames", ui, typeof(mygames_sc)).GetComponent<mygames_sc>();
        // toplam matches the four entries of labels, adres and logos.
        oyunlar.toplam = 4;
        oyunlar.labels = new string[] { "Sky Fishing", "Desert Rally", "Snow Builder", "Jungle Run" };
        oyunlar.adres = new string[] { "com.example.skyfishing", "com.example.desertrally", "com.example.snowbuilder", "com.example.junglerun" };
        oyunlar.logos = Dokular("logo", 4);
        for (int k = 1; k <= 7; k++)
        {
            // For k = 1 to 7 this builds a label, a texture and a click object, each with its own
            // script found by name.
            Nesne("rek" + k + "_l", ui, typeof(UILabel), Script("rek" + k + "_l_sc"));
            Nesne("rek" + k + "_t", ui, typeof(UITexture), Script("rek" + k + "_t_sc"));
            Nesne("rek" + k + "_tik", ui, Script("rek" + k + "_tik_sc"));
        }
        Nesne("locnot", null, typeof(locnot_sc));
        Nesne("goruntu", null, typeof(goruntu_al_sc));

        //avlar
        Transform avparent = Nesne("avparent", null).transform;
        for (int p = 1; p <= 15; p++)
        {
            // Creates av01_0 up to av15_9, the names levels_sc.Havuz looks for. Each has a
            // Rigidbody, so the stub's physics lets it fall onto a terrain.
            for (int k = 0; k < 10; k++) Nesne("av" + p.ToString("00") + "_" + k, avparent, typeof(Rigidbody));
        }

        //cevre
        Nesne("gem", null, typeof(GemDavran));
        Nesne("su", null, typeof(sudalga));
        Nesne("sugez", null, typeof(sugez_sc));
        // The tiger gets one clip, Run; an Animation enumerates only the clips added here.
        Nesne("tiger", null, typeof(Animation), typeof(tiger_sc)).GetComponent<Animation>().AddClip("Run");
        Animation anim = Nesne("anim", null, typeof(Animation), typeof(anim_sc)).GetComponent<Animation>();
        anim.AddClip("Idle");
        anim.AddClip("Walk");
        anim.AddClip("Eat");
        Nesne("terrainrand", null, typeof(TerrainRand));
    }

    /// <summary>
    /// A null ust leaves the object at the root. Setting parent keeps the world position, which is
    /// the origin for a new object, so children also start at the origin.
    /// </summary>
    static GameObject Nesne(string ad, Transform ust, params Type[] turler)
    {
        GameObject g = new GameObject(ad);
        g.transform.parent = ust;
        foreach (Type t in turler) g.AddComponent(t);
        return g;
    }

    /// <summary>
    /// Looks a class up by its exact name in the assembly that holds ana_sc. An unknown name gives
    /// null, and AddComponent then fails when it tries to create it.
    /// </summary>
    static Type Script(string ad)
    {
        return typeof(ana_sc).Assembly.GetType(ad);
    }

    /// <summary>
    /// Blank textures standing in for the art, named ad_0, ad_1 and so on.
    /// </summary>
    static Texture[] Dokular(string ad, int sayi)
    {
        Texture[] a = new Texture[sayi];
        // A sayi of 0 returns an empty array.
        for (int k = 0; k < sayi; k++)
        {
            a[k] = new Texture();
            a[k].name = ad + "_" + k;
        }
        return a;
    }

    /// <summary>
    /// A 2000 by 2000 terrain of gentle hills, centred on the origin, with a solid collider.
    /// </summary>
    static void Arazi(string ad, float dx, float dz, float tepe)
    {
        // The collider is not a trigger, so the stub's physics treats this terrain as ground.
        GameObject g = Nesne(ad, null, typeof(Terrain), typeof(Collider));
        // A corner at -1000 with a size of 2000 centres the square on the origin.
        g.transform.position = new Vector3(-1000f, 0f, -1000f);
        Terrain t = g.GetComponent<Terrain>();
        t.size = 2000f;
        // 65 samples per side span 64 gaps over 2000 units, so each gap is 31.25 units; the same
        // factor turns sample indices into distances below.
        t.heights = new float[65, 65];
        for (int x = 0; x <= 64; x++)
        {
            for (int z = 0; z <= 64; z++)
            {
                // The height is 75 plus tepe times a sine-cosine product, so Terrain1 stays
                // between 71 and 79 and Terrain2 between 69 and 81. At x = 0 the sine is 0 and the
                // height is exactly 75.
                t.heights[x, z] = 75f + tepe * (float)(Math.Sin(x * 31.25 / dx) * Math.Cos(z * 31.25 / dz));
            }
        }
    }
}
