// Stand-in for the Heyzap ad service: not the service. It never has an ad available and logs
// each call.
using UnityEngine;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void Start (string publisherId, int options)
		{
			Debug.Log ("HeyzapAds.Start " + publisherId);
		}
	}

	public static class HZInterstitialAd
	{
		public static bool IsAvailable ()
		{
			Debug.Log ("HZInterstitialAd.IsAvailable: no ad");
			return false;
		}

		public static void Show ()
		{
			Debug.Log ("HZInterstitialAd.Show: no ad");
		}
	}
}
