using UnityEngine;

/// <summary>
/// Spins a gem around Y at a random 2..15 degrees per frame, so the spin speed depends on frame
/// rate.
/// </summary>
public class GemDavran : MonoBehaviour {
  float yr;
	// Use this for initialization
	void Start () {
        yr = Random.Range(2f, 15f);
    }
	
	// Update is called once per frame
	void Update () {

        // Exact float comparison with 90. A gem set to exactly 90 on X stays still.
        if (transform.rotation.eulerAngles.x==90f)
        {
            transform.Rotate(0, 0, 0);
        }
        else
        {
            transform.Rotate(0, yr, 0);
        }
        
	}
}
