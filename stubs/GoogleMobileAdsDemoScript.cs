// Stand-in for the AdMob sample component (GoogleMobileAdsDemoScript) on the object named "adMob":
// not the service. It never has an ad ready and logs each call.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public void RequestBanner ()
	{
		Debug.Log ("GoogleMobileAdsDemoScript.RequestBanner");
	}

	public void RequestInterstitial ()
	{
		Debug.Log ("GoogleMobileAdsDemoScript.RequestInterstitial");
	}

	public void ShowInterstitial ()
	{
		Debug.Log ("GoogleMobileAdsDemoScript.ShowInterstitial: no ad ready");
	}
}
