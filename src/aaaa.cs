/*
 * Drives the player object each frame. It reads device tilt, keyboard and on-screen button flags,
 * turns them into a movement mode in Ana.m_aaaa and a forward speed hiz, then moves, straightens
 * and damps the Rigidbody and applies incoming attack hits. Update runs Multi for input, then the
 * held turn buttons, then Pozisyon to move, Duzeltme for terrain, bounds, tilt and velocity
 * correction, and Saldiri for hits. Input and movement are skipped while Ana.game_b is false or
 * while a donkal_c countdown runs. Most state is shared through static Ana fields such as the
 * mode, select_i and the attack timers. It also keeps two frame-rate averages for a label and
 * switches shadow distance by the average frame rate.
 */
using UnityEngine;


public class aaaa : MonoBehaviour {


	const  float HIZ=4f;
	const  float HIZRUN=26f;
	/// <summary>
	/// DONUSHIZI has two roles: it is the 0.1 lift above terrain in Duzeltme, and the scale on
	/// "archerm" turning in SagaSola and YukAs.
	/// </summary>
	const  float DONUSHIZI=0.1f;
	/// <summary>
	/// ACI is the per-frame turn step the turn buttons pass when Ana.atli_m is not 3; when it is 3
	/// they pass 0.44 instead.
	/// </summary>
	const  float ACI=2.2f;
    const  float BOYUNOYNATACI=30;
    /// <summary>
    /// BASOYNATACI scales the raw accelerometer tilt in Multi before the sensitivity factor is
    /// applied.
    /// </summary>
    const  float BASOYNATACI = 20;
    const  float BASOYNATHIZ = 4;
    private float aci, c;
	/// <summary>
	/// hiz is the forward speed that Pozisyon applies along the local forward axis. A negative
	/// value, as BtWalk sets, moves the object backward. Duzeltme zeroes it each frame unless the
	/// mode is 1, 2 or 7.
	/// </summary>
	public float hiz;
    private float basoynat;
    private bool basoynatyon;
	float yon;
    private float fps_kare_c;
	private int came;

	private Camera cam1;
	private Camera cam2;
	private Camera cam3;

	private Camera cam4;

	/// <summary>
	/// total and totalc sum frame times and count frames over the roughly half-second window;
	/// totalt and totaltc do the same over the 10-second window. LateUpdate clears all four while
	/// the game is stopped.
	/// </summary>
	private float total=0;
	private float totalc=0;

    private float totalt = 0;
    private float totaltc = 0;

    private float fps_cc=0;

	/// <summary>
	/// fps and fpst hold the last short-window and long-window frame rates as strings; Update shows
	/// their leading characters in Ana.fps_label.
	/// </summary>
	string fps;
    string fpst;
    private bool donusdevamediyor=false;

    bool wPress;
    bool aPress;
    bool sPress;
    bool dPress;
    bool cPress;

    float h=0;
    float w=0;

    Rect wRect;
    Rect aRect;
    Rect sRect;
    Rect dRect;
    Rect cRect;

    private float totalPoly = 0;
    private int totalVertex = 0;



    private GameObject[] allobject;

    private GameObject[] allObjects;
    private string str1;
    private float iv = 0;

    /// <summary>
    /// accelX_z and accelY_z keep last frame's tilt, so Multi can compare tilt magnitudes between
    /// consecutive frames.
    /// </summary>
    private float accelX_z;
    private float accelX_t;

    private float accelY_z;
    private float accelY_t;


    private GameObject rdr;
    /// <summary>
    /// donkal_c is a countdown. While it is above 0, Update lowers it by 5 per frame and runs only
    /// Duzeltme, suspending input, movement and attack handling. Imp sets it to 0.
    /// </summary>
    private int donkal_c;

    int cam_m;

    private float zehir_t;

    /// <summary>
    /// right_b and left_b are held-button flags, set by BtRightx/BtLeftx and cleared by
    /// BtRightn/BtLeftn. Update turns the object on every frame while one of them is set.
    /// </summary>
    private bool right_b;
    private bool left_b;

    bool shark_yedi_b;
    float shark_yedi_c;

    private Vector3 sonpos;
    private Quaternion sonrot;
    private bool shark_yedi;

    private bool sinek_b;
    private ParticleSystem sinek_ps;

    private ParticleSystem slimeflash_ps;

    private Renderer rende;
    
    float cam_c;
    /// <summary>
    /// y_aci is the body yaw after the last body turn in SagaSola; Pozisyon copies it into yon.
    /// </summary>
    float y_aci;
    /// <summary>
    /// col_stay_b is set while touching colliders whose names start with "ka" or "od", and it caps
    /// movement speed at 2.3 in Pozisyon. col_stay_t times how long the flag stays set, and
    /// col_stay_tb marks the frame on which that timer passes 0.5 s.
    /// </summary>
    public bool col_stay_b;

    GameObject cx0;
    GameObject cx1;
    GameObject z;
    ParticleSystem pss;

    float col_stay_t;
    bool col_stay_tb;

    private bool ozelanim_b;

    /// <summary>
    /// deathExp_pp arms one hit per attack: Saldiri sets it while Ana.darbe_c is at or below 0.35
    /// and clears it when the hit lands.
    /// </summary>
    private bool deathExp_pp;

    private int yuruuc_m;
    public ParticleSystem deathExp_ps;
    public Material[] mat;
    public Texture[] texs;
	// Use this for initialization
	void Start () {

        // Objects are looked up by name once. GameObject.Find returns null for a missing name, so
        // the GetComponent call below throws if HitEffect4Flash is absent.
        cx0 = GameObject.Find("cubex0");
        cx1 = GameObject.Find("cubex1");

        z = GameObject.Find("czehir1");

        h = Screen.height;
        w = Screen.width;

        rdr = GameObject.Find("aaaardr");



   
		hiz=0f;

        // Resetting the shared modes to 0 lets BtRun, BtCreep and the turn handlers start from
        // their mode-0 branches.
        Ana.yilan_mode = 0;
        Ana.atli_m = 0;
        Ana.m_aaaa = 0;


        deathExp_ps = GameObject.Find("HitEffect4Flash").GetComponent<ParticleSystem>();

        rende = GetComponentInChildren<Renderer>();




        Ana.radar_texs = texs;

	}

    void Update()
    {

        // Golge runs before the game_b check, so it can see the game stop and restart its average
        // when the game resumes.
        Golge();
        if (Ana.game_b == false)
        {
            return;

        }
        

        // This is the collision slow-down timer. After 0.5 s of unscaled time with col_stay_b set,
        // it clears the flag and raises col_stay_tb for Pozisyon. OnCollisionStay can set
        // col_stay_b again on the next physics step, so sustained contact repeats this cycle.
        if (col_stay_b)
        {
            
            col_stay_t += Time.unscaledDeltaTime;
            if (col_stay_t > 0.5f)
            {
                col_stay_t = 0f;
                col_stay_b = false;
                col_stay_tb = true;
            }else
            {
                col_stay_tb = false;
            }
        }

   
        // Appending "0000" keeps Substring from throwing when fps or fpst is null or short,
        // because a null string concatenates as empty. Example: fps "59.87" and fpst "60.123" give
        // "59x60.1" before the processor name.
        string a1 = fps +"0000";
        string a2 = fpst + "0000";

        string a3 = a1.Substring(0, 2) + "x" + a2.Substring(0,4);

        if (Ana.fps_label != null)
        {
            Ana.fps_label.text = a3+"-"+SystemInfo.processorType;
        }




        
        if (zehir_t > 0f)
        {
			zehir_t -= Time.deltaTime;
        }


        if (Ana.snake_die)
        {
            // rende, the player's renderer found in Start, is hidden while snake_die is set.
            rende.enabled = false;
        }

        PerformansOlcer();


        // While donkal_c is positive, Ana.yilandur is raised and only the correction step runs.
        // For example, donkal_c 100 lasts 20 frames.
        if (donkal_c > 0)
        {
            donkal_c -= 5;
            Ana.yilandur = true;
            Duzeltme();
            return;

        }
        else
        {
            Ana.yilandur = false;
        }

        // Order matters here: input sets the mode and hiz, held buttons turn, Pozisyon moves, then
        // Duzeltme pushes the result back above terrain and inside bounds before Saldiri applies
        // hits.
        Multi();




        if (right_b)
        {
            BtRight();
        }


        if (left_b)
        {
            BtLeft();
        }
        

        Pozisyon();
        Duzeltme();
        Saldiri();

    }


    /// <summary>
    /// Switches shadows by the average frame rate since the game last started running, computed as
    /// fp_c frames over fp_t unscaled seconds. fp_zgame_b remembers whether the game was running,
    /// so both counters restart on each resume. Below 26.5 fps shadowDistance becomes 0, above 28
    /// it becomes 120, and between the two it is left as is. For example, 500 frames in 20 s gives
    /// 25 fps and turns shadows off.
    /// </summary>
    void Golge(){

        if (!Ana.game_b)
        {

            fp_zgame_b = false;
            return;
      }

        if (!fp_zgame_b)
        {
            fp_c = 0;
            fp_t = 0;
        }

        fp_zgame_b = true;
        fp_t  += Time.unscaledDeltaTime;
        fp_c++;

        fp_ort = fp_c / fp_t;

        if (fp_ort < 26.5f)
        {
            QualitySettings.shadowDistance = 0;
        }else if (fp_ort > 28f)
        {
            QualitySettings.shadowDistance = 120;
        }


    }
    float fp_t;
    float fp_c;
    float fp_ort;
    bool fp_zgame_b;

    /// <summary>
    /// While Ana.saldiri_var_b is set, Ana.darbe_c advances by frame time, and the attack ends once
    /// it passes Ana.darbe_t. A hit lands at most once per arming. After 0.35 s, if the effect is
    /// idle and deathExp_pp is armed, the player gets the Ana.darbe_kuvvet impulse, the effect
    /// plays and energy drops by 0.22.
    /// </summary>
    void Saldiri()
    {
        if (Ana.saldiri_var_b)
        {
            Ana.darbe_c += Time.deltaTime;

            if (Ana.darbe_c > Ana.darbe_t)
            {
                Ana.saldiri_var_b = false;
            }


            if (Ana.darbe_c > 0.35f)
            {

                if (!deathExp_ps.isPlaying && deathExp_pp == true)
                {
                    Ana.aaaa.GetComponent<Rigidbody>().AddForce(Ana.darbe_kuvvet, ForceMode.Impulse);
                    deathExp_pp = false;
                    deathExp_ps.Play();
                    Ana.EnerjiAzalt(0.22f);
                }

            }
            else
            {
                deathExp_pp = true;
            }
        }
    }



    /// <summary>
    /// While the game is stopped, physics motion is zeroed each frame and the frame-time sums are
    /// cleared, so frame-rate readings after resuming exclude the pause. While the game runs,
    /// Ana.visible_yuruyen_c is reset to 0 after every Update has run.
    /// </summary>
    void LateUpdate()
    {

        if (Ana.game_b == false)
        {
            GetComponent<Rigidbody>().velocity = Vector3.zero;
            GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
            totalc = 0;
            total = 0;
            totaltc = 0;
            totalt = 0;
            return;
        }

        Ana.visible_yuruyen_c = 0;
    }

	/// <summary>
	/// The short window closes when the frame count exceeds 0.5/deltaTime, which is the number of
	/// frames at the current rate that fill half a second. At 60 fps (deltaTime 0.0167) that is
	/// after 31 frames. The rate is 1 divided by the mean frame time; for example, 0.5 s over 30
	/// frames gives 60. The long window closes after 10 s of accumulated frame time.
	/// </summary>
	void PerformansOlcer () {


		float t0=Time.deltaTime;
		total+=t0;
		totalc++;


		totalt+=t0;
		totaltc++;

		if ((++fps_kare_c) >(0.5/Time.deltaTime)){
			fps_kare_c=0;
			fps=(1/(total/totalc)).ToString();
			total=0;  totalc=0;
		}


        fps_cc += Time.deltaTime;
        if (fps_cc > 10)
        {
            fps_cc = 0;
            fpst = (1 / (totalt / totaltc)).ToString();
            totalt = 0;
            totaltc = 0;
        }



    }
	
	/// <summary>
	/// Corrects the object after movement. It lifts the object 0.1 above terrain if it is below,
	/// limits speed by mode, keeps x and z inside ±Ana.THLIM by placing the object 1 unit inside
	/// the edge, removes roll, eases pitch and damps the Rigidbody.
	/// </summary>
	void Duzeltme () {
        if(transform.position.y < Ana.TerH(transform.position.x, transform.position.z))
        {
            transform.position = new Vector3(transform.position.x, Ana.TerH(transform.position.x, transform.position.z)+DONUSHIZI, transform.position.z);
        }

        // Only walk (1), run (2) and creep (7), the modes set by BtWalk, BtRun and BtCreep, keep
        // their speed.
        if (Ana.m_aaaa!=1 && Ana.m_aaaa!=2 && Ana.m_aaaa!=7)
        {
            hiz = 0;
        }

		if (transform.position.x>Ana.THLIM){transform.position=new Vector3(Ana.THLIM-1,transform.position.y,transform.position.z);}
		if (transform.position.x<-Ana.THLIM){transform.position=new Vector3(-Ana.THLIM+1,transform.position.y,transform.position.z);}		
		
		if (transform.position.z>Ana.THLIM){transform.position=new Vector3(transform.position.x,transform.position.y,Ana.THLIM-1);}
		if (transform.position.z<-Ana.THLIM){transform.position=new Vector3(transform.position.x,transform.position.y,-Ana.THLIM+1);}
		
		
	
		
		float ac,an,ap,az,ax;
		
		
		ac=Ana.Aci180(transform.rotation.eulerAngles.x);
		an=Ana.Aci180(transform.rotation.eulerAngles.z);
		
		
		
		if (ac>180){ac=ac-360;}
		if (an>180){an=an-360;}
		
		
		ap=45;
		ax=1;
		az=89;
		
		// Roll is cancelled in full each frame. Pitch beyond 45° is nudged back 1° per frame, so
		// 50° becomes 49°; pitch beyond 89° is rotated back by 89° at once.
		if (an!=0){transform.Rotate(0,0,-an);}
		
		if (ac>ap){transform.Rotate(-ax,0,0);}
		if (ac<-ap){transform.Rotate(ax,0,0);}

		if (ac>az){transform.Rotate(-az,0,0);}
		if (ac<-az){transform.Rotate(az,0,0);}
		
		
		
		// Damping is applied per frame: angular velocity ×0.9, horizontal velocity ×0.987 and
		// vertical velocity ×0.998. When falling, horizontal velocity gets a further ×0.97 and
		// vertical ×2.05, so downward speed roughly doubles each frame: -1 becomes about -2.05.
		GetComponent<Rigidbody>().angularVelocity= GetComponent<Rigidbody>().angularVelocity*0.9f;
		GetComponent<Rigidbody>().velocity=new Vector3(GetComponent<Rigidbody>().velocity.x*0.987f, GetComponent<Rigidbody>().velocity.y*0.998f, GetComponent<Rigidbody>().velocity.z*0.987f);
		
		if (GetComponent<Rigidbody>().velocity.y<0) {GetComponent<Rigidbody>().velocity=new Vector3(GetComponent<Rigidbody>().velocity.x*0.97f, GetComponent<Rigidbody>().velocity.y*2.05f, GetComponent<Rigidbody>().velocity.z*0.97f);}
		

	}


    /// <summary>
    /// Turns by aci degrees, scaled by deltaTime/0.01666 so the per-second rate matches 60 fps; at
    /// 30 fps the step doubles. The turn is ignored in modes 4, 5 and 6. When Ana.atli_m is 3, it
    /// yaws the "archerm" child locally after a ×0.1 factor, clamped to ±12°. Otherwise it yaws the
    /// body by aci ×0.7 and records the direction in Ana.atli_mb (1 for positive, 2 for negative,
    /// unchanged for zero). For example, ACI 2.2 at 60 fps gives 1.54° per frame.
    /// </summary>
    void SagaSola(float aci)
    {

        if (Ana.m_aaaa == 6 || Ana.m_aaaa == 4 || Ana.m_aaaa == 5)
        {

            return;
        }

        if (Ana.atli_m == 3)
        {

            
            float ftt = Time.deltaTime / 0.01666f;

            aci = aci * ftt;



            aci*=DONUSHIZI;




            GameObject s1 = GameObject.Find("archerm");

            float y0 = s1.transform.localRotation.eulerAngles.y;
            y0 = Ana.Aci180(y0);
            y0 += aci;

            if (y0 < -12f)
            {
                y0 = -12f;
            }

            if (y0 > 12)
            {
                y0 = 12;
            }
            s1.transform.localRotation = Quaternion.Euler(s1.transform.localRotation.eulerAngles.x, y0, 0);
        }
        else
        {



            float ftt = Time.deltaTime / 0.01666f;

            aci = aci * ftt;
            aci = aci * 0.7f;


            transform.Rotate(0, aci, 0);
            y_aci = transform.rotation.eulerAngles.y;



            if (aci>0)
            {
                Ana.atli_mb = 1;
            }
            if (aci<0)
            {
                Ana.atli_mb = 2;
            }
        }
     
    }

    /// <summary>
    /// Pitches the "archerm" child only when Ana.atli_m is 3, using the same frame-rate and ×0.1
    /// scaling as SagaSola, clamped to -16°..8°. In any other case it does nothing.
    /// </summary>
    void YukAs(float aci)
    {

     
        if (Ana.atli_m == 3)
        {
         
            float ftt = Time.deltaTime / 0.01666f;

            aci = aci * ftt;

            aci *= DONUSHIZI;




            GameObject s1 = GameObject.Find("archerm");

            float x0 = s1.transform.localRotation.eulerAngles.x;
            x0 = Ana.Aci180(x0);  x0 += aci;

            if (x0 < -16f)
            {
                x0 = -16f;
            }

            if (x0 > 8)
            {
                x0 = 8;
            }
            s1.transform.localRotation = Quaternion.Euler(x0, s1.transform.localRotation.eulerAngles.y, 0);
        }
      
    }

    /// <summary>
    /// Moves along local forward by deltaTime × speed, so pitch carries the object up or down
    /// slopes. Speed is hiz, or 2.3 during collision slow-down, then scaled by Ana.select_i (3:
    /// ×1.6, 2: ×1.4, 1: ×1.2). It is cut to 0 when the object is more than 4.5 above terrain, and
    /// reduced when pitched nose-up (negative X): ×0.6 below -37°, ×0.7 below -25°, ×0.8 below -15°
    /// and ×0.9 below -10°.
    /// </summary>
    void Pozisyon()
    {

        float hiz2 = hiz;

        if (col_stay_b)
        {
            hiz2 = 2.3f;
        }

        // col_stay_tb lasts one frame: Update raises it after the 0.5 s timer, and it is consumed
        // here.
        if (col_stay_tb)
        {
            hiz2 = 2.3f;
            col_stay_tb = false;
        }
        

       


        yon = y_aci;
        
        
		float ft=Time.deltaTime;

        ft=ft * hiz2;
        
        if (Ana.select_i == 3)
        {
            ft *= 1.6f;
        }
        else if (Ana.select_i == 2)
        {
            ft *= 1.4f;
        }
        else if (Ana.select_i == 1)
        {
            ft *= 1.2f;
        }


        if (transform.position.y - Ana.TerH(transform.position.x,transform.position.z) > 4.5)
        {
            ft = 0f;

        }



        if (Ana.Aci180(transform.rotation.eulerAngles.x) < -37)
        {
            ft *= 0.6f;
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.x) < -25)
        {
            ft *= 0.7f;
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.x) < -15)
        {
            ft *= 0.8f;
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.x) < -10)
        {
            ft *= 0.9f;
        }


        // Example: hiz 20, deltaTime 0.02, select_i 2 and pitch -20° give 20 × 0.02 × 1.4 × 0.8 =
        // 0.448 units this frame.
        transform.position = transform.position+transform.TransformDirection(Vector3.forward * ft);



    }





    /// <summary>
    /// These button-hold handlers only set or clear right_b and left_b; Update performs the turn on
    /// every frame while a flag is held.
    /// </summary>
    void BtRightx()
    {
        right_b = true;
    }


    void BtRightn()
    {
        right_b = false;
    }

    void BtLeftx()
    {
        left_b = true;
    }


    void BtLeftn()
    {
        left_b = false;
    }

    /// <summary>
    /// Mode 0 becomes 10 and mode 12 becomes 11 before turning. When Ana.atli_m is 3, the smaller
    /// 0.44 step is used.
    /// </summary>
    void BtRight()
    {


  


        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 10;

        }

        if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 11;
        }

		if (Ana.atli_m==3)
		{
			SagaSola(0.44f);
		}
		else
		{
			SagaSola(ACI);
		}



    }
    /// <summary>
    /// Both mode 0 and mode 12 become 11 before turning left.
    /// </summary>
    void BtLeft()
    {


  

        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 11;

        }

        if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 11;

        }

		if (Ana.atli_m==3)
		{
			SagaSola(-0.44f);
		}
		else
		{
			SagaSola(-ACI);
		}




    }

    void BtUp()
    {

		if (Ana.atli_m==3)
		{
			YukAs(0.44f);
		}
		else
		{
			YukAs(ACI);
		}
    }

    void BtDown()
    {

		if (Ana.atli_m==3)
		{

			YukAs(-0.44f);
		}
		else
		{
			YukAs(-ACI);
		}
    }

    /// <summary>
    /// Sets mode 1 with a negative speed of -0.6 × Ana.speedrun, so Pozisyon moves the object
    /// backward.
    /// </summary>
    void BtWalk()
    {

		float a0 = transform.position.y-Ana.TerH(transform.position.x, transform.position.z);



			hiz=Ana.speedrun*-0.6f;


            Ana.m_aaaa=1;




    }
	
    /// <summary>
    /// Re-enables gravity. Leaving mode 1 returns to mode 0 with speed Ana.speed, and modes 13 and
    /// 14 take Ana.speed when Ana.mb_aaaa is 0.
    /// </summary>
    void BtWalkNot()
    {

        GetComponent<Rigidbody>().useGravity = true;

  


        if (Ana.m_aaaa == 1)
        {
            hiz = Ana.speed;
            Ana.m_aaaa = 0;
        }
        if (Ana.m_aaaa==13 || Ana.m_aaaa == 14)
        {
            if (Ana.mb_aaaa == 0)
            {
                hiz = Ana.speed;
            }
        }




    }

    /// <summary>
    /// Modes 0, 1, 2, 10, 11 and 12 switch to mode 2 at 3 × Ana.speedrun. Mode 6 keeps its mode but
    /// gets the same speed. Any other mode, such as 4, 5 or 7, keeps its mode and stops with speed
    /// 0.
    /// </summary>
    void BtRun()
    {



        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun * 3;
        }

        else if (Ana.m_aaaa == 1)
        {

            Ana.m_aaaa = 2;
            hiz = Ana.speedrun * 3;
        }

        else if (Ana.m_aaaa == 10 || Ana.m_aaaa == 11)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun * 3;
        }

        else if (Ana.m_aaaa == 12)
        {
          
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun * 3;
        }
        else if (Ana.m_aaaa == 2)
        {

            Ana.m_aaaa = 2;
            hiz = Ana.speedrun * 3;
        }
        else if (Ana.m_aaaa == 6)
        {

            Ana.m_aaaa = 6;


            hiz = Ana.speedrun * 3;
        }
        else
        {
            hiz = 0;

        }



    }
    /// <summary>
    /// Multi calls this on every frame without walk or run input, so walking or running stops as
    /// soon as the input is released. Ana.run_b is set either way.
    /// </summary>
    void NotRun()
    {

        
        if (Ana.m_aaaa == 1 || Ana.m_aaaa == 2)
        {
            Ana.m_aaaa = 0;
            hiz = 0;



        }
        Ana.run_b = true;

    }
    /// <summary>
    /// Modes 0, 12 and 7 enter mode 7 at half Ana.speedrun; other modes get speed 0.
    /// </summary>
    void BtCreep()
    {

     
        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 7;
            hiz = Ana.speedrun * 0.5f;

        }
        else if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 7;
            hiz = Ana.speedrun * 0.5f;

        }
        else if (Ana.m_aaaa == 7)
        {
            Ana.m_aaaa = 7;
            hiz = Ana.speedrun * 0.5f;
        }
        else
        {
            hiz = 0;
        }


    }
    void BtNotCreep()
    {

  
        if (Ana.m_aaaa == 7)
        {
            Ana.m_aaaa = 0;
            hiz = 0;
        }

    }
    /// <summary>
    /// Sets Ana.fps_b and also runs, so this input moves at run speed.
    /// </summary>
    void BtFps()
    {
        Ana.fps_b = true;

        BtRun();
    }
    void BtNotFps()
    {

        Ana.fps_b = false;
    }






    /// <summary>
    /// Ignored while already in mode 4, and during an incoming attack until Ana.darbe_c reaches
    /// 0.45. Ana.zebra_var is read and cleared on every accepted press. When there is an attack or
    /// that flag, and Ana.saldiran_go is set, the attacker is pushed and spun. It gets one
    /// "SnakeBite" message per blood-effect play. If the effect is still playing, the method
    /// returns before the fly sound.
    /// </summary>
    void BtPaw()
    {
        if (Ana.m_aaaa == 4)
        {
            return;
        }

        if (Ana.saldiri_var_b)
        {
            if (Ana.darbe_c < 0.45f)
            {

                return;
            }
        }



        Ana.m_aaaa = 4;

        bool zebra_var = Ana.zebra_var;
        Ana.zebra_var = false;

        if (Ana.saldiri_var_b || zebra_var)
        {
            if (Ana.saldiran_go != null)
            {
                // AddForce uses the default Force mode. TransformDirection turns the local
                // left-plus-forward vector into world space, so the push goes toward the player's
                // front-left, plus 1700 straight up.
                Ana.saldiran_go.GetComponent<Rigidbody>().AddForce(Vector3.up * 1700f + transform.TransformDirection(Vector3.left * 10000f + Vector3.forward * 10000f));

                Ana.saldiran_go.GetComponent<Rigidbody>().AddTorque(new Vector3(Random.RandomRange(2800f, 8000f), Random.RandomRange(4000f, 40000f), Random.RandomRange(4600f, 22000f)));

                if (Ana.bloodEff_ps.isPlaying == false)
                {

                    Ana.bloodEff_ps.Play();

                    float y = 0.2f;

                    if (Ana.select_i == 3)
                    {
                        y = 0.28f;
                    }else if (Ana.select_i == 2)
                    {
                        y = 0.25f;
                    }
                    else if (Ana.select_i == 1)
                    {
                        y = 0.25f;
                    }
                    y = 0.6f;
                    Ana.saldiran_go.SendMessage("SnakeBite", y);
               
                }
                else
                {
                    return;
                }

            }
        }


        Ana.as_fly.Play();
        Ana.m_aaaa = 4;
        
    }



    /// <summary>
    /// Jumps only when within 2 units of terrain and not already in mode 5. Velocity is cleared
    /// first, so the impulse (90 up, 300 along facing) gives the same jump regardless of earlier
    /// motion. Mode 5 blocks repeats until the mode changes.
    /// </summary>
    void BtAttack()
    {
        if (transform.position.y - Ana.TerH(transform.position.x,transform.position.z)>2)
        {
            return;
        }
        if (Ana.m_aaaa == 5)
        {
            return;
        }

        Ana.as_jump.Play();
        Ana.m_aaaa = 5;

        GetComponent<Rigidbody>().velocity=Vector3.zero;

        GetComponent<Rigidbody>().AddForce(Vector3.up * 90f + transform.TransformDirection(Vector3.forward * 300f), ForceMode.Impulse);

    }
    /// <summary>
    /// This check runs on every physics step; the mode-5 guard in BtAttack keeps a held key from
    /// relaunching the jump.
    /// </summary>
    void FixedUpdate()
    {


        if (Ana.ctrl_attack_b || Input.GetKey("z"))
        {

            BtAttack();
        }

    }


    /// <summary>
    /// Reads device tilt, then the keyboard and Ana.ctrl_* flags, and turns them into turns, mode
    /// changes and speed. Ana.clbr_y offsets the Y reading, so a calibrated resting angle counts as
    /// level.
    /// </summary>
    void Multi()
    {
        float accelX = Input.acceleration.x;
        float accelY = Input.acceleration.y+Ana.clbr_y;
        float accelY2, accelX2;
        float deltaX = Mathf.Abs(accelX) - Mathf.Abs(accelX_z);
        float deltaY = Mathf.Abs(accelY) - Mathf.Abs(accelY_z);



        // Stored every frame, whether or not the tilt is used, so deltaX always compares
        // consecutive frames.
        accelX_z = accelX;


        // Tilt steering applies unless |x| fell by more than 0.03 since last frame, so a quick
        // move back toward level is ignored for that frame. The Y block below does the same with
        // deltaY.
        if (deltaX > -0.03f)
        {



            // Scale: tilt × 20, then sensitivity. set_sensor 0 gives ×0.5, 0.5 gives ×1, and 1
            // gives ×2. Truncating toward zero gives whole-number steps, so the smallest movements
            // either way are dropped.
            accelX2 = accelX * BASOYNATACI;

            if (Ana.set_sensor < 0.5f)
            {

                accelX2 *= 0.5f + Ana.set_sensor;

            }else
            {
                accelX2 *= Ana.set_sensor / 0.5f;
            }




            accelX2 = (int)accelX2;
            // Any nonzero step moves mode 0 or 12 to mode 10.
            if (Mathf.Abs(accelX2) > 0)
            {
                if (Ana.m_aaaa == 0)
                {
                    Ana.m_aaaa = 10;

                }

                if (Ana.m_aaaa == 12)
                {
                    Ana.m_aaaa = 10;
                }
            }



            // Example: tilt 0.25 × 20 = 5, sensitivity 0.5 keeps 5, and ×0.3 gives 1.5. When
            // Ana.atli_m is not 3, SagaSola turns this into 1.05° per frame at 60 fps.
            accelX2 = accelX2 * 0.3f;
            SagaSola(accelX2);



        }
        else
        {
            // A quick return toward level clears the turn direction.
            Ana.atli_mb = 0;
        }




        accelY_z = accelY;

        if (deltaY > -0.03f)
        {
            accelY2 = accelY * BASOYNATACI;

            if (Ana.set_sensor < 0.5f)
            {

                accelY2 *= 0.5f + Ana.set_sensor;

            }
            else
            {
                accelY2 *= Ana.set_sensor / 0.5f;
            }

            accelY2 = (int)accelY2;
            // Y tilt is scaled ×0.4 and affects only the "archerm" pitch, through YukAs.
            accelY2 = accelY2 * 0.4f;
            YukAs(accelY2);
        }



        // Walk takes priority over run; with neither, NotRun ends walking and running on this
        // frame.
        if (Ana.ctrl_walk_b || Input.GetKey("down"))
        {
            BtWalk();
        }
        else if (Ana.ctrl_run_b || Input.GetKey("up"))
        {


            BtRun();
        }
        else
        {


            NotRun();
        }


        // Arrow keys turn in addition to tilt. With neither arrow held, Ana.atli_mb is cleared
        // after the tilt block, so it stays nonzero only while an arrow is held or a held-button
        // flag turns later in Update.
        if (Input.GetKey("right"))
        {
            BtRight();
        }
        else if (Input.GetKey("left"))
        {


            BtLeft();
        }
        else
        {
            Ana.atli_mb = 0;
        }

        if (Ana.ctrl_paw_b || Input.GetKey("x"))
        {


            BtPaw();

        }

        // Ana.fps_b follows this input each frame: it is set while the input is held and cleared
        // otherwise.
        if (Ana.ctrl_fps_b || Input.GetKey("f"))
        {


            BtFps();

        }
        else
        {
            BtNotFps();
        }

        




    }






    void OnTriggerEnter(Collider col)
    {


        if (Ana.game_b == false)
        {

            return;
        }

    }

    /// <summary>
    /// Classifies the other collider by the first two characters of its name. "aa" is appended so
    /// names shorter than two characters still yield a prefix without Substring throwing; for
    /// example, "k" gives "ka". Names starting with "ka" or "od" start the collision slow-down,
    /// "fi" is passed to OnTriggerEnter, and "ag" is matched and ignored.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {
        
        if (Ana.game_b == false)
        {

            return;
        }

        string onek = col.collider.name+"aa";

        onek = onek.Substring(0, 2);
		if (onek=="ag"){
		}
        
        
        else if (onek == "ka")
        {
            col_stay_b = true;
        }
        else if (onek == "od")
        {
            col_stay_b = true;
        }
        else if (onek=="fi")
        {
            OnTriggerEnter(col.collider);
            
        }
      
        
    }




    /// <summary>
    /// Runs on each physics step while touching, re-setting col_stay_b for "ka" and "od" so the
    /// slow-down persists during contact.
    /// </summary>
    void OnCollisionStay(Collision col)
    {
        if (Ana.game_b == false)
        {

            return;
        }


        string onek = col.collider.name+"aa";
        onek = onek.Substring(0, 2);
        if (onek == "ag")
        {
        }
     

  
 
        else if (onek == "ka")
        {
            col_stay_b = true;
        }


        else if (onek == "od")
        {
            col_stay_b = true;
        }
    }


    /// <summary>
    /// Leaving any collider clears the slow-down flag.
    /// </summary>
    void OnCollisionExit(Collision co)
    {
        col_stay_b = false;
    }

    /// <summary>
    /// Resets player state: clearing donkal_c ends the Update countdown that runs only Duzeltme,
    /// hiz 0 stops forward movement, and Ana.snake_die is cleared.
    /// </summary>
    void Imp()
    {

        shark_yedi=false;
        donkal_c=0;
	    hiz=0;
	    sinek_b=false;
        Ana.snake_die = false;

    }
}
