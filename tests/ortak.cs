using System;
using System.IO;
using UnityEngine;
using Xunit;

// Ana keeps its state in statics and Baslat looks the scene up once, so every test shares one scene
// and they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The example's scene, built once and started with one frame, saving into a fresh folder.
/// </summary>
public static class ortak
{
    static bool kuruldu;

    public static void Hazirla()
    {
        if (kuruldu) return;
        kuruldu = true;
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "oyun_test_" + Guid.NewGuid().ToString("N"));
        sahne.Kur();
        EngineLoop.Frame();
    }

    /// <summary>
    /// Clicks Play on level lev with no input held.
    /// </summary>
    public static void Oyna(uint lev)
    {
        Hazirla();
        Input.keys.Clear();
        Input.acceleration = Vector3.zero;
        Ana.resim_b = false;
        Ana.lev_i = lev;
        GameObject.Find("Button_play").SendMessage("OnClick");
    }
}
