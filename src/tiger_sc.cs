using UnityEngine;

public class tiger_sc : MonoBehaviour
{
    Animation an;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Restarts Run with a 0.3 second blend whenever no Run clip is playing; requires an
        // Animation component.
        if (!GetComponent<Animation>().IsPlaying("Run"))
            GetComponent<Animation>().CrossFade("Run", 0.3f);
    }
}
