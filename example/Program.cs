/*
 * Runs the game without a screen. It builds the scene with sahne.Kur and runs one frame so the
 * scripts start. It then clicks Play, holds keys and tilts the device over batches of frames, and
 * prints the game's state through Yaz after each step.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The example: does the host's part. It builds the scene, runs the start-up, clicks Play and then
/// gives a few seconds of input, printing what the game shows.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // Set before Kur and the first frame, since ES2 resolves every save file against this
        // folder.
        Application.persistentDataPath = Path.Combine(Environment.CurrentDirectory, "saves");
        sahne.Kur();
        // Start runs only inside a frame, so the labels printed next are filled by ana_sc's
        // start-up in this call.
        EngineLoop.Frame();
        Console.WriteLine("saves: " + Application.persistentDataPath);
        Console.WriteLine("labels: " + Ana.GLabel_play_play.text + " | " + Ana.GLabel_play_missioncap.text + " | "
            + Ana.uipoplist_play_tempo.value + " | " + Ana.uipoplist_pause_cam.value + " | " + Ana.GL_settings_cap.text
            + " | " + Ana.GL_settings_language.text + " | " + Ana.hpLabel1.text);
        Console.WriteLine("promoted games: " + Ana.mygames_labels[Ana.rek1_no] + ", " + Ana.mygames_labels[Ana.rek2_no]
            + ", " + Ana.mygames_labels[Ana.rek3_no]);

        GameObject.Find("Button_play").SendMessage("OnClick");
        Yaz("play");
        Input.keys.Add("up");
        // At the default frame of 1/60 s, 120 frames are the two seconds that the printout names.
        EngineLoop.Frames(120);
        Yaz("run forward 2 s");
        Input.acceleration = new Vector3(0.3f, 0f, 0f);
        EngineLoop.Frames(60);
        Yaz("tilt right 1 s");
        Input.acceleration = Vector3.zero;
        Input.keys.Clear();
        // z is held for one frame only and then released, so the jump is one press.
        Input.keys.Add("z");
        EngineLoop.Frame();
        Input.keys.Clear();
        EngineLoop.Frames(10);
        Yaz("jump");
        Input.keys.Add("x");
        EngineLoop.Frame();
        Input.keys.Clear();
        EngineLoop.Frames(30);
        Yaz("paw");
    }

    static void Yaz(string ne)
    {
        Console.WriteLine(ne + ": level " + (Ana.lev_i + 1) + ", time " + Ana.zaman.ToString("F0") + " s, energy "
            + Ana.enerji.ToString("F2") + ", player " + Ana.aaaa.transform.position + " facing "
            + Ana.aaaa.transform.rotation.eulerAngles.y.ToString("F1") + ", camera " + Ana.play_cam.transform.position
            + ", state " + Ana.m_aaaa);
    }
}
