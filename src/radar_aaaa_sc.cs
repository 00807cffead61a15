using UnityEngine;

/// <summary>
/// Turns the radar against Ana.aaaa's heading, so the map rotates as it turns.
/// </summary>
public class radar_aaaa_sc : MonoBehaviour
{

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        
        transform.rotation = Quaternion.Euler(0, 0, -Ana.aaaa.transform.rotation.eulerAngles.y);
	}
}
