using UnityEngine;

public class grafik_sets_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Slider callback. It copies the first child UISlider value (0..1) into Ana.set_grafik and
    /// raises kalite_b so the new quality gets picked up. It throws if there is no child UISlider.
    /// </summary>
    public void Degisti()
    {

       Ana.set_grafik = gameObject.GetComponentInChildren<UISlider>().value;

       Ana.kalite_b = true;

    }

    public void Tiklandi()
    {
        Ana.as_click1.Play();
    }
}
