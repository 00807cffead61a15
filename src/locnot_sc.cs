using UnityEngine;
using System;

public class locnot_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Clearing first stops repeated launches from stacking duplicate reminders.
		SA_Singleton<AndroidNotificationManager>.Instance.CancelAllLocalNotifications(); //<--- Clears All Scheduled Notifications

		// Delays are in seconds from now, for example 7200 = 2 × 3600 = 2 hours and 93600 = 26
		// hours.
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 7200); //Daily -1 Shows notification after 2 hr
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 43200); //Daily -2 Shows notification after 12 hr
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 86400); //1 Day
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 93600); //Daily -3 
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 172800); //2 Day
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 180000); //Daily -4 
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 259200); //3 Day
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 345600); //4 Day
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 432000); //5 Day
		// 604800 = 7 × 86400 seconds.
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 604800); //7 Day
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 864000); //10 Day
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 1296000); //15 Day
		// 2592000 = 30 × 86400 seconds, the last reminder in the set.
		SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("Hey!","Let's play next levels", 2592000); //30 Day




		// Subscribe before asking for the id so the result event is not missed.
		SA_Singleton<AndroidNotificationManager>.Instance.OnNotificationIdLoaded += OnNotificationIdLoaded; //We will trigger this event as soon as we retrive currently set Id for local notification.
		//If notification launched this game session, you can get its id
		SA_Singleton<AndroidNotificationManager>.Instance.LocadAppLaunchNotificationId();
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	
	/// <summary>
	/// Reports the launching notification's id, grouped by the last level reached; a failed send is
	/// only logged.
	/// </summary>
	private void OnNotificationIdLoaded(int notificationid) {
		try
		{
            string s_convert = notificationid.ToString();

            SA_Singleton<AndroidGoogleAnalytics>.Instance.SendEvent("loc_donus", Ana.last_lev_no.ToString(), s_convert);
            SA_Singleton<AndroidGoogleAnalytics>.Instance.SendEvent("loc", "a", s_convert);
        }
		catch(Exception ex)
		{
			Debug.Log(ex.ToString());
		}

	}

}
