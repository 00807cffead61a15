using UnityEngine;

/// <summary>
/// One level: its terrain, mission, time, poison and prey that Ana.LevelYukle loads, and the saved
/// progress that InitLev and SaveLevs read and write.
/// </summary>
public class Lev
{
    public string arazi;
    public uint zemin;
    public int gorev_m, gorev_h;
    public float zaman, ucus;
    public uint zehir;
    public float yakın_mes, kovala_mes, uzak_mes;
    public uint av_sayisi;
    public Av[] avlar;
    //kayit
    public int stars;
    public uint rekor_puan;
    public bool lock_b;
}
