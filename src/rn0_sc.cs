/*
 * Draws slot Ana.rn[0] on the radar: its x/z offset from Ana.aaaa becomes the local position,
 * shrunk when mes exceeds 100, and tur picks the texture.
 */
using UnityEngine;

public class rn0_sc : MonoBehaviour
{

    UITexture tex;
	// Use this for initialization
	void Start () {
        tex = gameObject.GetComponent<UITexture>();
	    
    }

    void LateUpdate()
    {

        if (Ana.rn[0].tur != -1)
        {


            float a, b;


            if (Ana.rn[0].mes > 100)
            {
                // Example: mes 200 gives tmes 0.5, so an offset of (50, -30) is drawn at (25,
                // -15).
                float tmes = 100 / Ana.rn[0].mes;


                a = -Ana.aaaa.transform.position.x + Ana.rn[0].pos.x;
                b = -Ana.aaaa.transform.position.z + Ana.rn[0].pos.z;

                a *= tmes;
                b *= tmes;


                transform.localPosition = new Vector3(a, b, 0);

            }
            else
            {
                a = -Ana.aaaa.transform.position.x + Ana.rn[0].pos.x;
                b = -Ana.aaaa.transform.position.z + Ana.rn[0].pos.z;
                transform.localPosition = new Vector3(a, b, 0);
            }


            tex.mainTexture = Ana.radar_texs[Ana.rn[0].tur];
        }
        else
        {
            tex.mainTexture = Ana.radar_texs[29];
        }
        // Clearing means texture 29 shows next frame unless the slot is refilled.
        Ana.rn[0].tur = -1;
        Ana.rn[0].mes = 12345;
    }

}
