using UnityEngine;

/// <summary>
/// Shows the logo of the game picked by Ana.rek6_no every frame.
/// </summary>
public class rek6_t_sc : MonoBehaviour
{

    UITexture uit;
	// Use this for initialization
	void Start () {

        uit = gameObject.GetComponent<UITexture>();
	}
	
	// Update is called once per frame
	void Update () {

        uit.mainTexture = Ana.mygames_texs[Ana.rek6_no];
	}
}
