/*
 * Sets up a frozen scene for image capture, driven by the public flags baslat, camera and
 * yakinlastir. While baslat is on, LateUpdate stops the game through Ana.game_b and holds the
 * player and the ten Ana.resim_av objects still. camera places the play camera relative to the
 * player, and yakinlastir scatters the ten objects around the player once and then pins them
 * there. baslat_z and yakinlastir_z hold last frame's flags, so the one-time steps run only on the
 * frame a flag turns on.
 */
using UnityEngine;


public class goruntu_al_sc : MonoBehaviour {

        public bool baslat;
        public bool camera;
        public bool yakinlastir;
        bool baslat_z;
        bool yakinlastir_z;
		
        public float cam_rot_x;
        public float cam_rot_y;


        public float cam_x;
        public float cam_y;
        public float cam_z;
     
        public Vector3[] vv;
        public Vector3[] vr;
        public int[] ans;

	/// <summary>
	/// Default camera offset is 14 up and 16 along the player's local +Z, pitched 26° down. The
	/// arrays hold per-object state for the ten Ana.resim_av objects.
	/// </summary>
	void Start () {
        cam_rot_x=26;
        cam_x = 0.0f;
        cam_y = 14f;
        cam_z = 16f;
		cam_rot_y=0;
        vv = new Vector3[10];
        vr = new Vector3[10];
        ans = new int[10];
		
	}
	
	// Update is called once per frame
	void LateUpdate () {
        if (baslat)
        {

    
                // On the first frame of baslat, gravity is turned off and rotation frozen as well;
                // Ana.resim_av needs at least ten entries with a Rigidbody. Later frames only keep
                // velocities at zero.
                if (baslat_z == false)
                {
               
                     Ana.game_b = false;
                     Ana.resim_b = true;
                     

                      Ana.aaaa.GetComponent<Rigidbody>().useGravity = false;
                      Ana.aaaa.GetComponent<Rigidbody>().velocity = Vector3.zero;
                      Ana.aaaa.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
                      Ana.aaaa.GetComponent<Rigidbody>().freezeRotation = true;
                     
                      for (int i = 0; i < 10; i++)
                      {
                          Ana.resim_av[i].GetComponent<Rigidbody>().useGravity = false;
                          Ana.resim_av[i].GetComponent<Rigidbody>().velocity = Vector3.zero;
                          Ana.resim_av[i].GetComponent<Rigidbody>().angularVelocity = Vector3.zero;

                      }
                      

                }
                else
                {
                    Ana.game_b = false;
                    Ana.aaaa.GetComponent<Rigidbody>().velocity = Vector3.zero;
                    Ana.aaaa.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
                    for (int i = 0; i < 10; i++)
                    {
                        Ana.resim_av[i].GetComponent<Rigidbody>().velocity = Vector3.zero;
                        Ana.resim_av[i].GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
                    }
               
                }

                if (camera)
                {


                    // Parenting makes the camera follow the player. The extra 180° yaw turns it
                    // from its place in front of the player to face back toward the player.
                    Ana.play_cam.transform.parent = Ana.aaaa.transform;
                    Ana.play_cam.transform.localPosition = new Vector3(cam_x, cam_y, cam_z);
                    Ana.play_cam.transform.localRotation = Quaternion.Euler(cam_rot_x, 180 + cam_rot_y, 0);


                    Ana.zaman = 555f;

                }

                if (yakinlastir)
                {
                    if (yakinlastir_z == false)
                    {
                        // Each object goes to a random world offset from the player (x -18..18, z
                        // -10..30, not rotated with the player), 3 units above terrain. It faces
                        // yaw 180 and is parented to the player, and its resulting local position
                        // is saved in vv.
                        for (int i = 0; i < 10; i++)
                        {
                            Vector3 vv1 = Ana.aaaa.transform.position;

                            Vector3 vv2 = new Vector3(Random.Range(-18f, 18f), 0f, Random.Range(-10f, 30f));
                            vv2 = vv2 + vv1;
                            vv2.y = Ana.TerH(vv2.x, vv2.z);
                            vv2.y += 3f;

                            Ana.resim_av[i].transform.position = vv2;

                            vr[i] = new Vector3(0f, 180f, 0f);
                            Ana.resim_av[i].transform.rotation = Quaternion.Euler(vr[i]);
                            Ana.resim_av[i].transform.parent = Ana.aaaa.transform;


                            vv[i] = Ana.resim_av[i].transform.localPosition;
                        }
                    }
                    else
                    {
                        // Later frames restore the saved local positions and rotations, and send
                        // "Ans" with ans[i].
                        for (int i = 0; i < 10; i++)
                        {

                            Ana.resim_av[i].transform.localPosition = vv[i];
                            Ana.resim_av[i].transform.rotation = Quaternion.Euler(vr[i]);
                            Ana.resim_av[i].SendMessage("Ans", ans[i]);

                        }
                   }
                }
           

        }//baslat if

        // Stored on every frame, even while baslat is off.
        baslat_z = baslat;
        yakinlastir_z = yakinlastir;
	}
}
