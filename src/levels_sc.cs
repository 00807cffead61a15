using UnityEngine;

/// <summary>
/// Builds the 40 levels and fills the prey pools av01_a to av15_a from the scene. Ana.Baslat calls
/// it once.
/// </summary>
public static class levels_sc
{
    public static void LevellarBaslat()
    {
        Ana.levs = new Lev[40];
        for (uint i = 0; i < 40; i++)
        {
            Lev l = new Lev();
            l.arazi = (i % 2 == 1) ? "Terrain2" : "Terrain1";
            l.zemin = i % 2;
            l.gorev_m = 0;
            l.gorev_h = 5 + (int)i / 4;
            l.zaman = 90f + 3f * i;
            l.ucus = 10f;
            l.zehir = 5 + i / 8;
            l.yakın_mes = 20f;
            l.kovala_mes = 60f;
            l.uzak_mes = 150f;
            // Two fliers (types 0 to 5), then 10 to 19 walkers (types 6 to 14), so photo mode has
            // its ten walkers and no type comes more than three times, well inside a pool of ten.
            l.av_sayisi = 12 + i / 4;
            l.avlar = new Av[l.av_sayisi];
            for (uint k = 0; k < l.av_sayisi; k++)
            {
                l.avlar[k] = new Av();
                l.avlar[k].tur = (k < 2) ? (i + 3 * k) % 6 : 6 + (i + k) % 9;
                l.avlar[k].scale = Vector3.one * (1f + 0.1f * (k % 3));
            }
            Ana.levs[i] = l;
        }

        Ana.av01_a = Havuz("av01");
        Ana.av02_a = Havuz("av02");
        Ana.av03_a = Havuz("av03");
        Ana.av04_a = Havuz("av04");
        Ana.av05_a = Havuz("av05");
        Ana.av06_a = Havuz("av06");
        Ana.av07_a = Havuz("av07");
        Ana.av08_a = Havuz("av08");
        Ana.av09_a = Havuz("av09");
        Ana.av10_a = Havuz("av10");
        Ana.av11_a = Havuz("av11");
        Ana.av12_a = Havuz("av12");
        Ana.av13_a = Havuz("av13");
        Ana.av14_a = Havuz("av14");
        Ana.av15_a = Havuz("av15");
    }

    /// <summary>
    /// The ten scene objects of one pool, named like av01_0 to av01_9 under avparent.
    /// </summary>
    static GameObject[] Havuz(string ad)
    {
        GameObject[] a = new GameObject[10];
        for (int k = 0; k < 10; k++)
        {
            a[k] = GameObject.Find(ad + "_" + k);
        }
        return a;
    }
}
