// Stand-in for the Android native plug-in: one shared instance per service, an analytics service that records
// and prints each event, and a local reminder manager that keeps the pending reminders.
using System;
using System.Collections.Generic;

public class SA_Singleton<T> where T : class, new()
{
	static T one;

	public static T Instance
	{
		get
		{
			if (one == null) one = new T();
			return one;
		}
	}

	public static T instance
	{
		get { return Instance; }
	}
}

public class AndroidGoogleAnalytics
{
	public readonly List<string> events = new List<string>();

	public void SendEvent(string category, string action, string label)
	{
		string e = category + "/" + action + "/" + label;
		events.Add(e);
		Console.WriteLine("analytics: " + e);
	}
}

public class AndroidNotificationManager
{
	public class Reminder
	{
		public int id, seconds;
		public string title, text;
	}

	public readonly List<Reminder> pending = new List<Reminder>();
	// Set by the host: the id of the reminder that launched the app, 0 when none did.
	public int launchId;
	int lastId;

	public event Action<int> OnNotificationIdLoaded;

	public void CancelAllLocalNotifications()
	{
		pending.Clear();
	}

	public int ScheduleLocalNotification(string title, string text, int seconds)
	{
		Reminder r = new Reminder();
		r.id = ++lastId;
		r.title = title;
		r.text = text;
		r.seconds = seconds;
		pending.Add(r);
		return r.id;
	}

	public void LocadAppLaunchNotificationId()
	{
		if (OnNotificationIdLoaded != null) OnNotificationIdLoaded(launchId);
	}
}
