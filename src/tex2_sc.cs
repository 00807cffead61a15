using UnityEngine;

public class tex2_sc : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnClick()
    {
        // SendMessage logs an error if nothing on the player handles BtZehir.
        Ana.aaaa.SendMessage("BtZehir");
    }


}
