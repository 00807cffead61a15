// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad service; an ad is ready only when the host says so,
// and Show hands the callback the result that the host set.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		// Set by the host: whether an ad is ready, and how the shown ad ends.
		public static bool ready;
		public static ShowResult result = ShowResult.Finished;

		public static bool IsReady()
		{
			return ready;
		}

		public static void Show(string placementId, ShowOptions options)
		{
			if (options != null && options.resultCallback != null) options.resultCallback(result);
		}
	}
}
