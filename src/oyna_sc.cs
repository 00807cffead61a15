using UnityEngine;

public class oyna_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// NGUI click handler of the play button. It starts level Ana.lev_i and lets the game run.
    /// </summary>
    void OnClick()
    {
        Ana.Oyna();
        Ana.game_b = true;
    }
}
