using UnityEngine;

public class tex4_sc : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnPress(bool isDown)
    {
        // Run starts on press and stops on release, so running lasts while held.
        if (isDown) Ana.aaaa.SendMessage("BtRun");
        else Ana.aaaa.SendMessage("NotRun");
    }

    void OnClick()
    {
    }
}
