using UnityEngine;

/// <summary>
/// Shows the name of the game picked by Ana.rek7_no, refreshed every frame.
/// </summary>
public class rek7_l_sc : MonoBehaviour
{

    UILabel uit;
	// Use this for initialization
	void Start () {

        uit = gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {

        uit.text = Ana.mygames_labels[Ana.rek7_no];


	}
}
