/*
 * On click, adds one to the tap count of the game in slot rek1_no, opens its market page and sends
 * an analytics event.
 */
using UnityEngine;

public class rek1_tik_sc : MonoBehaviour
{

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}



    void OnClick()
    {

        Ana.tiklar[Ana.rek1_no] += 1;
        Application.OpenURL("market://details?id=" + Ana.mygames_adres[Ana.rek1_no]);


        // Only analytics failures are caught and logged.
        try
        {
            SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrek_1", Ana.mygames_adres[Ana.rek1_no] + Ana.lev_i.ToString(), SystemInfo.deviceModel);

            
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }

    }
}
