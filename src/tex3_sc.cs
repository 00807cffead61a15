using UnityEngine;

public class tex3_sc : MonoBehaviour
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
    }

    void OnPress(bool isDown)
    {
        // Press and release send separate messages, so the player gets the hold's start and end.
        if (isDown) Ana.aaaa.SendMessage("BtRightx");
        else Ana.aaaa.SendMessage("BtRightn");
    }
    
}
