/*
 * Collects the attached Animation's clip names at start; each frame while Ana.resim_b is true,
 * replays the selected clip once it stops.
 */
using UnityEngine;
using System.Collections.Generic;


public class anim_sc : MonoBehaviour {

    public int anim_i;
    public List<string> sanim; 

	// Use this for initialization
    void Start()
    {
        sanim.Clear();
        foreach (AnimationState state in GetComponent<Animation>())
        {
            sanim.Add(state.name);
        }
               
	}
	
	// Update is called once per frame
	void Update () {
        if (Ana.resim_b == false) return;
        if (GetComponent<Animation>().IsPlaying(sanim[anim_i]) == false )
            GetComponent<Animation>().Play(sanim[anim_i]);

	}

    /// <summary>
    /// Value must be a valid sanim index, since Update reads sanim[anim_i] directly.
    /// </summary>
    public void Ans(int a)
    {
        anim_i = a;
    }


}
