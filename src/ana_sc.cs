using UnityEngine;

/// <summary>
/// Starts the game: finds the scene, loads the settings and progress, and fills the labels, the
/// sliders and the graphics quality. Later it applies and saves a changed graphics setting.
/// </summary>
public class ana_sc : MonoBehaviour {

	void Start () {
        Ana.Baslat();
        Ana.InitData();
        Ana.DillereGoreEtiketler();
        Ana.AyarlaraGoreUI();
        Ana.AyarlaraGoreKalite();
	}
	
	// Update is called once per frame
	void Update () {
        // grafik_sets_sc.Degisti raises kalite_b when the graphics slider moves.
        if (Ana.kalite_b)
        {
            Ana.kalite_b = false;
            Ana.AyarlaraGoreKalite();
            Ana.SaveSet();
        }
	}
}
