/*
 * While Ana.game_b is true, bobs the object's height above Ana.su_y by an offset f that rises
 * slowly, falls three times faster and turns at 0 and LIM.
 */
using UnityEngine;

public class sudalga : MonoBehaviour {

    
    float f=0;
    bool yon;
    int c = 0;
    const float LIM = 0.05f;

    Material mat;
    float blerp = 0;

	void Start () {
	}
	
    void Update()
    {
        if (Ana.game_b == false) return;
        c++;
        // Random.Range(0, 1) with ints always returns 0, so this branch runs every frame.
        if (c > Random.Range(0, 1))
        {
            c = 0;
            float ff = Random.Range(0.0001f, 0.001f);

            
            if (yon == true) f += ff;  
            else f -= ff*3;
            if (f <= 0)
            {
                yon = true;
                f = 0;
            }
            if (f >= LIM)
            {
                yon = false;
                f = LIM;
            }

            transform.position = new Vector3(transform.position.x, Ana.su_y + f, transform.position.z);

        }
        IsikDegis(blerp += 0.01f);
    }

    void IsikDegis(float b)
    {
    }
}
