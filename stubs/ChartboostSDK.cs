// Stand-in for the Chartboost ad service (ChartboostSDK): not the service. It never has an ad to
// show and logs each call.
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBLocation
	{
		HomeScreen
	}

	public static class Chartboost
	{
		public static void showInterstitial (CBLocation location)
		{
			Debug.Log ("Chartboost.showInterstitial " + location + ": no ad");
		}
	}
}
