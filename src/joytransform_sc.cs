/*
 * Keeps this object's rotation within pitch and yaw limits each frame after Update, and publishes
 * the result to Ana.joy_x and Ana.joy_y; Start registers the object as Ana.joy_go.
 */
using UnityEngine;

public class joytransform_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Ana.joy_go = gameObject;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    const float XMIN = -9F;
    const float XMAX = 9F;
    const float YMIN = -3;
    const float YMAX = 3F;
   
    void LateUpdate()
    {
    float yb,xx;
    float min_x = XMIN;
        float max_x = XMAX;
        float min_y = YMIN;
        float max_y = YMAX;

        // Limits are ±9° pitch and ±3° yaw, widened ×1.4 for Ana.select_i 3 (±12.6°, ±4.2°) and
        // ×1.24 for 1 or 2.
        if (Ana.select_i == 3){
            min_x *= 1.4f;
            max_x *= 1.4f;
            min_y *= 1.4f;
            max_y *= 1.4f;
        }
        else if (Ana.select_i == 2)
        {
            min_x *= 1.24f;
            max_x *= 1.24f;
            min_y *= 1.24f;
            max_y *= 1.24f;

        }
        else if (Ana.select_i == 1)
        {
            min_x *= 1.24f;
            max_x *= 1.24f;
            min_y *= 1.24f;
            max_y *= 1.24f;

        }
        


        yb = transform.rotation.eulerAngles.y;


        yb = Ana.Aci180(yb);

      

        if (yb > max_y)
        {
            yb = max_y;
        }

        if (yb < min_y)
        {
            yb = min_y;
        }
     
        xx = transform.rotation.eulerAngles.x;

        xx = Ana.Aci180(xx);

        if (xx > max_x)
        {

            xx = max_x;
        }
        if (xx < min_x)
        {

            xx = min_x;
        }

      
        // Roll is zeroed. The published values are read back from eulerAngles in the 0–360 range,
        // so a clamped -3° reads as 357.
        transform.rotation = Quaternion.Euler(xx, yb, 0);
        Ana.joy_x= transform.rotation.eulerAngles.x;

        Ana.joy_y = transform.rotation.eulerAngles.y;
    }
}
