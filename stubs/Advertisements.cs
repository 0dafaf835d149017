// Stand-in for the Unity Ads service (UnityEngine.Advertisements): not the service. It never has
// an ad ready and logs each call.
namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public static class Advertisement
	{
		public static void Initialize (string gameId, bool testMode)
		{
			Debug.Log ("Advertisement.Initialize " + gameId);
		}

		public static bool IsReady ()
		{
			Debug.Log ("Advertisement.IsReady: no ad");
			return false;
		}

		public static void Show ()
		{
			Debug.Log ("Advertisement.Show: no ad");
		}
	}
}
