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
        // aaaa.Multi keeps running each frame while ctrl_run_b is set, and stops the run without it.
        Ana.ctrl_run_b = isDown;
        if (isDown) Ana.aaaa.SendMessage("BtRun");
        else Ana.aaaa.SendMessage("NotRun");
    }

    void OnClick()
    {
    }
}
