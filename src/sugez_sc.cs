/*
 * Each frame, places this object 300 units ahead of Ana.aaaa along its forward direction, at the
 * height it had in Start, and turns it about Y by the yaw difference so it shares Ana.aaaa's
 * heading.
 */
using UnityEngine;

public class sugez_sc : MonoBehaviour
{
    float startx, starty;

    // Use this for initialization
    void Start()
    {
        startx = transform.position.x;
        starty = transform.position.y;
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 a;
        a = Ana.aaaa.transform.position + (Ana.aaaa.transform.TransformDirection(Vector3.forward * 300));
        transform.position = new Vector3(a.x, starty, a.z);
        transform.Rotate(0.0f, Ana.aaaa.transform.rotation.eulerAngles.y - transform.rotation.eulerAngles.y, 0.0f);
    }
}
