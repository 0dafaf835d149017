/*
 * Runs the main menu scene. On wake it seeds default sound and music preferences on first launch
 * and copies the stored values onto the two toggles and the background music. Start starts the ad
 * services, and Update shows a Unity ad once it is ready. Named button events play a click sound
 * when "sound" is 1. "Play" opens the loading panel and starts a chain of coroutines that fill the
 * slider, then loads "GunStore" and clears Loading so the load fires once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;

public class MainMenuManager : MonoBehaviour
{
	public GameObject SettingPanel;
	public GameObject LoadingPanel;
	public GameObject GiftBtn;
	public Toggle MusicTgl;
	public Toggle SoundTgl;
	public AudioSource MainBgSound;
	public AudioSource BtnClickSound;
	public Slider LoadingSlider;
    public bool IsUnityAd;
	public bool Loading;

	void Awake ()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so this branch runs only until
		// "first_time" is stored, turning sound and music on by default.
		if (PlayerPrefs.GetInt ("first_time") == 0) {
			PlayerPrefs.SetInt ("sound", 1);
			PlayerPrefs.SetInt ("music", 1);
			PlayerPrefs.SetInt ("first_time", 1);
		}

		CheckSoundToggle ();
		CheckMusicToggle ();

		// Sets the toggles again without the scene check done above, and starts or stops the music
		// to match the stored value.
		if (PlayerPrefs.GetInt ("music") == 1) {
			MusicTgl.isOn = true;
			MainBgSound.Play ();
		} else {
			MusicTgl.isOn = false;
			MainBgSound.Stop ();
		}

		if (PlayerPrefs.GetInt ("sound") == 1) {
			SoundTgl.isOn = true;
		}
		else {
			SoundTgl.isOn = false;
		}
	}

	// Check the current state of music in settings game
	void CheckMusicToggle ()
	{
		if (PlayerPrefs.GetInt ("music") == 1) {
			if (Application.loadedLevel == 0) {
				MusicTgl.isOn = true;	
			}
		} else {
			if (Application.loadedLevel == 0) {
				MusicTgl.isOn = false;
			}
		}
	}

	// Check the current state Sound in settings game
	void CheckSoundToggle ()
	{
		if (PlayerPrefs.GetInt ("sound") == 1) {
			if (Application.loadedLevel == 0) {
				SoundTgl.isOn = true;
			}
		} else {
			if (Application.loadedLevel == 0) {
				SoundTgl.isOn = false;
			}
		}
	}

	public void ToggleMusic ()
	{
		// Writes the toggle's state back to PlayerPrefs, so Awake restores it on the next load.
		if (MusicTgl.isOn) {
			PlayerPrefs.SetInt ("music", 1);
			MainBgSound.Play ();
		} else {
			PlayerPrefs.SetInt ("music", 0);
			MainBgSound.Pause ();
		}
	}

	public void ToggleSound ()
	{
		if (SoundTgl.isOn) {
			PlayerPrefs.SetInt ("sound", 1);
			BtnClickSound.Play ();
		} else {
			PlayerPrefs.SetInt ("sound", 0);
			BtnClickSound.Pause ();
		}
	}
	
	void Start ()
	{
		// It used for unpause the game
		Time.timeScale = 1f;	
        Loading = true;

        GameObject.Find("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestBanner();
	
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);

        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	}

    void Update()
    {
        // IsUnityAd latches after the first Show, so at most one Unity ad appears per menu
        // instance.
        if (Advertisement.IsReady() && !IsUnityAd)
        {
            Advertisement.Show();
            IsUnityAd = true;
        }
       
		// Loading Bar
		if (LoadingPanel.activeSelf)
			LoadingSlider.value +=Time.deltaTime;
	}
	
	public void ButtonClick_Event(string name)
	{
		if(name == "Play"){
			if(PlayerPrefs.GetInt("sound") == 1){
				BtnClickSound.Play();
			}
			LoadingFun();
		}
		else if(name == "RateUS"){
			if(PlayerPrefs.GetInt("sound") == 1){
				BtnClickSound.Play();
			}
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.shootergame");
		}
		else if(name == "MoreGames"){
			if(PlayerPrefs.GetInt("sound") == 1){
				BtnClickSound.Play();
			}
			Application.OpenURL("https://play.google.com/store/search?q=examplestudio");
		}
		else if(name == "Setting"){
			if(PlayerPrefs.GetInt("sound") == 1){
				BtnClickSound.Play();
			}
			SettingPanel.SetActive(true);
		}
		else if(name == "Close"){
			if(PlayerPrefs.GetInt("sound") == 1){
				BtnClickSound.Play();
			}			
			SettingPanel.SetActive(false);
		}
	}
   
		
	/// <summary>
	/// Logs the ad outcome. Only Failed is logged as an error.
	/// </summary>
	private void HandleShowResult (ShowResult result)
	{
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}

	// Here loading start
	public void LoadingFun ()
	{
		// Loading is false once "GunStore" has been requested, so later Play presses do nothing.
		if (Loading) {
			LoadingPanel.SetActive(true);
			LoadingDelayEM ();
		}
	}	
	
	// 			<<<<<<<<<<<<<<<<  LoadingDelay  using IEnumerator	>>>>>>>>>>>>
	public void LoadingDelayEM ()
	{
		StartCoroutine (EnumLoadingDelay ());
	}

	public IEnumerator EnumLoadingDelay ()
	{
		if (Loading) {
			if (LoadingSlider.value < LoadingSlider.maxValue) {
				// rand is 1, 2 or 3. For example, with rand 2 and the slider at 2.02, the check
				// below adds a one-second hold to the bar.
				int rand = Random.Range(1,4);
				yield return new WaitForSeconds (0.01f);
				LoadingSlider.value += Time.deltaTime;
				
				Debug.Log("loading active");
				if(LoadingSlider.value >= rand && LoadingSlider.value <= rand+0.05f)
				{
					yield return new WaitForSeconds (1f);
				}
				// Each pass starts a fresh coroutine and then falls through to the completion
				// check. The Loading test there keeps the scene load to one call even when several
				// passes overlap.
				LoadingDelayEM ();
			}
			if (LoadingSlider.value >= LoadingSlider.maxValue && !Application.isLoadingLevel && Loading)		// Check for complete loading
			{
				Application.LoadLevel("GunStore");
				Loading = false;
			}
		}
	}
}
