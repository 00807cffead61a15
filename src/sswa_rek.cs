using UnityEngine;

public class sswa_rek : MonoBehaviour {

	// Use this for initialization
	void Start () {}

	// Update is called once per frame
	void Update () {}

	void OnClick()
	{

		Application.OpenURL ("market://details?id=com.example.dinosaur.arrow.bow");
		Ana.as_click1.Play ();

		// The flag changes only while still 0.
		if (Ana.gecis_ilk_m == 0) 
		{
			Ana.gecis_ilk_m = 1;
		}


		// Analytics errors are only logged; the store page has already opened.
		try{
			SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent ("Category_adv", "Action_sswa", SystemInfo.deviceModel);
		}catch(System.Exception ex)
		{
			Debug.Log(ex.ToString());
		}
	}
}
