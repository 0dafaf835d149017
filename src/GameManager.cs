/*
 * Runs one gameplay scene in one of three modes, picked by the stored "SMode_" value for the
 * current scene: a timed kill-count level, an endless wave mode scored against a high score, and a
 * fixed twenty-kill area clear. Start freezes time behind an objective panel and sets up the
 * chosen mode; the play button restores time. Update then refreshes the HUD and countdown and runs
 * the active mode's win and loss checks every frame. Win and loss each set a one-way flag, so only
 * the first outcome starts its coroutine, which ends the round and freezes time again. Progress,
 * cash, scores, unlocks and audio switches are read from and written to PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using ChartboostSDK;
using UnityEngine.UI;

/// <summary>
/// One component holds every reference for the scene's UI, audio, player and enemies, and keeps the
/// round's state in its fields. Update polls that state each frame instead of reacting to events.
/// </summary>
public class GameManager : MonoBehaviour {

	/// <summary>
	/// Both counter labels are first set to gameTarget in Start, but Update overwrites them every
	/// frame with targetCounter.
	/// </summary>
	public Text targetCounterText1;
	public Text targetCounterText2;
	public Text totalEnimies;
	public Text WaveText;
	public Text TimerText;
	public Text StngObjectiveText;
	public Text HighScoreText;
	public Text ScoreTextGamePlay;
	public Text YourScoreText;
	public Text totalCashText;
	public Text bonusCashText;
	public GameObject RadarCamera;
	public GameObject NewImage;
	public GameObject CashImage;
	public GameObject WaveImage;
	public GameObject TargetCounterImageMode1;
	public GameObject TargetCounterImageMode2;
	public GameObject Player;
	public GameObject GamePlayUI;
	public GameObject Hud;
	/// <summary>
	/// Spawn points used by the mode 1 level table; levels 2 to 14 use indices 0 to 4, so at least
	/// five entries are needed.
	/// </summary>
	public GameObject[] PlayerPositions;
	/// <summary>
	/// One spawner per wave in mode 2, indexed by areaIndex, which runs from 0 to 15, so sixteen
	/// entries are read.
	/// </summary>
	public GameObject[] SpawnerObject;
	/// <summary>
	/// Mode 1 turns on the first killEnemy entries, so the array needs at least twenty for the
	/// hardest level.
	/// </summary>
	public GameObject[] Arr_Enemies;
	public GameObject Arr_Enemies_Mode3;
	public GameObject TimerImage;
	public GameObject ScoreImage;
	public GameObject GameOverPanelMode1;
	public GameObject ObjectivePanel;
	public GameObject GameOverPanelMode2;
	public GameObject LevelCompletePanel;
	public GameObject PauseDialogue;
	public AudioSource GamePlayBgSound;
	public AudioSource MissionFailedSound;
	public AudioSource MissionCompleteSound;
	public AudioSource BtnClickSound;
	public Slider PlayerHP_Slider;
	/// <summary>
	/// Holds no value that the methods in this class read or write.
	/// </summary>
	public int[] randomNumbers;
	public string StngObjective;
	public string WaveObjective;
	/// <summary>
	/// Shown on both counter labels at Start only; Update replaces that text with targetCounter.
	/// </summary>
	public float gameTarget;
	/// <summary>
	/// Seconds left in a mode 1 level, set by Mode1LevelSetting and counted down in Update. At zero
	/// or below it triggers the mode 1 loss.
	/// </summary>
	public float GameTime;
	/// <summary>
	/// minutes and seconds are scratch values shared by the level setup, which puts them in the
	/// objective text, and the per-frame timer display.
	/// </summary>
	public float minutes;
	public float seconds;
	/// <summary>
	/// Kills counted toward the goal. It is only reset and read here: mode 1 compares it with
	/// killEnemy, and mode 3 with 20.
	/// </summary>
	public int targetCounter;
	/// <summary>
	/// Compared with MaxObject[areaIndex] in mode 2 to decide when a wave is over, and reset to 0
	/// when the next wave starts.
	/// </summary>
	public int EnemyCounter;
	/// <summary>
	/// Kill goal for the current mode 1 level; it also sets how many Arr_Enemies get turned on.
	/// </summary>
	public int killEnemy;
	/// <summary>
	/// Current wave slot for mode 2, from 0 to 15. It indexes SpawnerObject and MaxObject and picks
	/// the wave label.
	/// </summary>
	public int areaIndex;
	public int CurrentLevel;
	/// <summary>
	/// Scene index read from the "SceneNumber" pref. It picks the level table and builds the
	/// per-scene pref keys "SMode_", "Levels" and "SceneLock_".
	/// </summary>
	public int CurrentScene;
	public int HighScore;
	public int CurrentScore;
	/// <summary>
	/// Per-wave enemy quota for mode 2, read at MaxObject[areaIndex], so it needs sixteen entries.
	/// </summary>
	public int[] MaxObject;
	/// <summary>
	/// islevelComplete and isGameOver are set once per round and never cleared here, except by
	/// Start on a scene reload. They keep each outcome coroutine to a single start.
	/// </summary>
	private bool islevelComplete = false;
	private bool isGameOver = false;
	/// <summary>
	/// Cached in Start; Update reads its hitPoints every frame for the health slider and the loss
	/// checks.
	/// </summary>
	private FPSPlayer PlayerHealth;

	//loading 
	public Slider LoadingSlider;
	/// <summary>
	/// Set by the "Next" button. Update then fills LoadingSlider by scaled delta time until it
	/// reaches maxValue.
	/// </summary>
	public bool IsLoading;
	/// <summary>
	/// Latches after the scene load call, so Update requests the load only once even though the
	/// slider stays full.
	/// </summary>
	public bool isLoaded;
	public GameObject loadingImg;

	// Use this for initialization
	void Start () {

	
		// Ad setup runs first. An interstitial is requested from the component on the object named
		// "adMob", and the other ad services start with fixed IDs.
		GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial ();
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);

		// The loading bar runs from 0 to 10. Update adds scaled seconds to it, so a full bar takes
		// about ten seconds after "Next".
		LoadingSlider.minValue = 0;
		LoadingSlider.maxValue = 10;
		LoadingSlider.value = LoadingSlider.minValue; 

		// The gameplay HUD, UI and radar camera stay hidden behind the objective panel until the
		// play button shows them.
		Hud.SetActive (false);
		GamePlayUI.SetActive (false);
		RadarCamera.SetActive (false);
		ObjectivePanel.SetActive (true);
		
		// Freezing time stops deltaTime and scaled WaitForSeconds. The countdown, loading bar and
		// any mode 2 start-up coroutines sit still until "ObjectivePlayButton" sets timeScale back
		// to 1.
		Time.timeScale=0f;

		// Background music plays only when the "music" pref is exactly 1. Effects check the
		// separate "sound" pref.
		if (PlayerPrefs.GetInt ("music") == 1) {
			GamePlayBgSound.Play ();

		}
		// Clears the stored score for a new round; mode 2 reads CurrentScore back from this pref
		// every frame.
		PlayerPrefs.SetInt ("CurrentScore", 0);

		// Needs an object named "FPS Player" with an FPSPlayer component, because Update reads
		// hitPoints from it every frame.
		PlayerHealth = GameObject.Find ("FPS Player").GetComponent<FPSPlayer> ();
		


		targetCounterText1.text=gameTarget.ToString();
		targetCounterText2.text=gameTarget.ToString();
		// Counters start at zero on every scene load, including Retry, which reloads this scene.
		targetCounter=0;
		EnemyCounter=0;
	
		areaIndex = 0;

		// Clearing both flags lets this round's win or loss fire once again.
		islevelComplete=false;
		isGameOver=false;

		// All mode and level lookups below use this scene index. A mode value other than 1, 2 or 3
		// sets up no mode, and Update then runs no mode checks.
		CurrentScene=PlayerPrefs.GetInt("SceneNumber");

		if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 1) {


			
			// Must run before the next lines: it fills StngObjective and killEnemy, which those
			// lines copy into the UI.
			Mode1LevelSetting ();

			StngObjectiveText.text=StngObjective;

			TargetCounterImageMode1.SetActive(true);

			// Shows the mode 1 goal, for example 5 on a level that sets killEnemy to 5.
			totalEnimies.text = killEnemy.ToString ();	
		
		}

		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
			
			Debug.Log("Smode_1_"+PlayerPrefs.GetInt ("SMode_" + CurrentScene));

			// Starts the first wave's coroutines. They use scaled waits, so they only advance
			// after the play button unfreezes time.
			Mode2Setting ();

			StngObjectiveText.text="\n Kill maximum waves of Enimies \n To beat your Highscore..\n \n Challenge Yourself..!!";

					TargetCounterImageMode2.SetActive(true);
		}



		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
			Debug.Log("Smode_1_"+PlayerPrefs.GetInt ("SMode_" + CurrentScene));
			TargetCounterImageMode1.SetActive(true);
			StngObjectiveText.text="\n Kill All  Enimies of Current Area \n to take city back from Enimies.\n \n Good Luck ..!!";

				// The shown goal of 20 matches the fixed check in LevelCompleteMode3.
				totalEnimies.text="20";

			Mode3Setting();
		}
		


	}	
	/// <summary>
	/// Per frame: advance the loading bar, sync health and counters, tick the countdown, then run
	/// the checks for the mode stored for this scene.
	/// </summary>
	void Update(){

		//loading
		if(IsLoading)
		{
			// Time.deltaTime is scaled, so the bar only fills while timeScale is above zero.
			// "Next" sets it to 1 for that reason.
			LoadingSlider.value+=Time.deltaTime;
			
		}
		// The equality works because Slider clamps value to maxValue, so the bar lands exactly on
		// 10 when it fills.
		if(LoadingSlider.value == LoadingSlider.maxValue && isLoaded == false)
		{
			Application.LoadLevel("SceneSelection");
			isLoaded=true;
		}


		// The health bar mirrors hitPoints every frame; the loss checks use the same value.
		PlayerHP_Slider.value=PlayerHealth.hitPoints;

		targetCounterText1.text=targetCounter.ToString();
		targetCounterText2.text=targetCounter.ToString();

		//game timer
		if(GameTime>0)
		{
			// Counts down by scaled time, so pausing freezes the clock. Example: GameTime 75.4
			// gives minutes 1 and seconds floor(75.4 - 60) = 15, shown as "01:15".
			GameTime-=Time.deltaTime;
			minutes = Mathf.Floor (GameTime / 60);
			seconds = Mathf.Floor (GameTime - minutes * 60);
			// In "{00:00}" the 00 before the colon is argument index 0 and the part after is the
			// format, so both fields are zero-padded to two digits.
			TimerText.text=string.Format("{00:00}:{01:00}",minutes,seconds);

		}
		else
		{
			
			// Once time runs out the label is held at zero. GameOverMode1 treats GameTime <= 0 as
			// a loss in mode 1.
			TimerText.text="00:00";
			
		}




		//per-mode updates for the currently selected mode.
		if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
			
			// In mode 2 the score is read back from the pref each frame. Any score written to
			// "CurrentScore" during play shows here and feeds the high score check.
			CurrentScore = PlayerPrefs.GetInt ("CurrentScore");

		
			ScoreTextGamePlay.text=CurrentScore.ToString();

			// Wave handling runs before the loss check, so a wave can still advance on the frame
			// the player dies.
			Mode2InUpdate();

			GameOverMode2();

			
		}
		
		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 1) {

		
			// Completion is checked before failure. If both hold on the same frame,
			// islevelComplete is set first and GameOverMode1 then does nothing.
			LevelComplete ();

			GameOverMode1();
		}

		else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
			// Same order as mode 1: the win check first, so a kill count of 20 on the dying frame
			// counts as a win.
			LevelCompleteMode3();
			
			GameOverMode3();
		}
	}
	
	//Spawner all objects in current area and invoke the delay.
	private void ObjectSpawn(){
		// Ends the current wave and starts the next one: turns off the finished spawner, moves
		// areaIndex on, and schedules the next wave's label and spawner.
		Debug.Log ("EnemyCounter_" + EnemyCounter);
		// Runs while areaIndex still names the finished wave, so it is that wave's spawner that is
		// turned off.
		SpawnerObject [areaIndex].SetActive (false);

		//areaIndex is usefull for detecting the current area for showing wave objectives

		if(areaIndex<15)areaIndex++;

		else areaIndex=0;


		// Both coroutines run on the new areaIndex: the label appears after 1 s and the spawner
		// after 3.3 s.
		StartCoroutine(DelayInWaveTextActive());
		
		StartCoroutine(DelayInObjects());
		
		// Cleared so the equality check in Mode2InUpdate does not fire again on the next frame for
		// the same wave.
		EnemyCounter=0;
		
	}

	//LevelComplete function for mode 1.
	public void LevelComplete(){
		// Mode 1 win: it fires when the kill count equals the level's goal exactly. For example,
		// with killEnemy 3 it fires on the frame targetCounter reaches 3.
		if (targetCounter == killEnemy) {
			// Without this guard the condition stays true on later frames and would add the bonus
			// and start the coroutine every frame. It also stops a win after a loss.
			if(islevelComplete==true || isGameOver==true)
				return;

			islevelComplete=true;
			bonusCashText.text="50";

			// Adds a flat 50 cash bonus to the stored total. DelayInMissionComplete then shows
			// that total.
			PlayerPrefs.SetInt("Cash",PlayerPrefs.GetInt("Cash")+50);
			StartCoroutine(DelayInMissionComplete());
		}
	}

	//LevelComplete function for mode 3.
	public void LevelCompleteMode3(){
		// Mode 3 win at a fixed 20 kills, guarded by both flags. It rewards 1000 cash and unlocks
		// the next scene.
		if (islevelComplete==false && isGameOver==false && targetCounter==20) {

			islevelComplete=true;
			bonusCashText.text="1000";
			
			PlayerPrefs.SetInt("Cash",PlayerPrefs.GetInt("Cash")+1000);
			StartCoroutine(DelayInMissionComplete());
			// Unlocks the scene after the stored "SceneNumber". For example, clearing scene 1 sets
			// "SceneLock_2" to 1.
			int sceneCounter = PlayerPrefs.GetInt ("SceneNumber") + 1;
			PlayerPrefs.SetInt ("SceneLock_" + sceneCounter, 1);
			Debug.Log (CurrentLevel);

		}
	}



	//GameOver function for mode 1.
	public void GameOverMode1(){

		// Mode 1 loses on either health at or below 1 or the timer running out. The inner guard
		// means a round that was already won cannot also fail.
		if (PlayerHealth.hitPoints <= 1 || GameTime<=0) {
				if (isGameOver == false && islevelComplete == false) {
						
						isGameOver = true;

						StartCoroutine (DelayInMissionFailedMode1 ());
				}
	

			}
	}
	//GameOver function for mode 2.
	public void GameOverMode2(){
		
		// Mode 2 has no win state, so only isGameOver guards it. Death ends the run and records a
		// new best.
		if (PlayerHealth.hitPoints <= 1) {
			if (isGameOver == false) {
				isGameOver=true;
				

				HighScore= PlayerPrefs.GetInt("HighScore");
				// Only a strictly higher score counts as a new best. A tie leaves the stored high
				// score and NewImage unchanged.
				if(CurrentScore>HighScore){
					NewImage.SetActive(true);
					PlayerPrefs.SetInt("HighScore",CurrentScore);
				}
				StartCoroutine (DelayInMissionFailedMode2 ());
			
			}
			
			
		}
		// Runs every frame in mode 2, whether or not the game is over.
		Debug.Log("HighScore"+HighScore);
	}
	//GameOver function for mode 3.
	public void GameOverMode3(){
		// Mode 3 loses only on health; it has no timer. It uses the mode 1 failure sequence and
		// panel.
		if (PlayerHealth.hitPoints <= 1 ) {
			if (isGameOver == false && islevelComplete == false) {
				isGameOver=true;

				StartCoroutine (DelayInMissionFailedMode1 ());
			}	
		}
		
	}

	//Delay in level complete
	public  IEnumerator DelayInMissionComplete(){
			// Cash is read before the first wait, so the shown total already includes the bonus
			// just added. Stopping the music first leaves room for the completion sound.
			totalCashText.text=PlayerPrefs.GetInt("Cash").ToString();
			GamePlayBgSound.Stop();
			// These waits use scaled time, so the sequence runs only while timeScale is nonzero.
			// Pausing mid-sequence holds it until Resume.
			yield return new WaitForSeconds (0.5f);
			if (PlayerPrefs.GetInt ("sound") == 1) {
				MissionCompleteSound.Play ();
				
			}
			yield return new WaitForSeconds (1f);
			// Shows the Unity Ads video when one is ready; otherwise it falls back to a Chartboost
			// interstitial.
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			}
			else 
			{
				Chartboost.showInterstitial (CBLocation.HomeScreen);
				
			}
			LevelCompletePanel.SetActive (true);
			CashImage.SetActive (true);
			Hud.SetActive (false);
			// Asks for a fresh interstitial so that a later Pause or Next has one loaded.
			GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial ();
			yield return new WaitForSeconds (2f);
			// Freezes the game 3.5 s after the win. The panel buttons then either reload a scene
			// or restore timeScale themselves.
			Time.timeScale=0f;
		
					

		}
	//Delay in mission failed mode1.
	public  IEnumerator DelayInMissionFailedMode1(){
		
		// Same shape as the completion sequence, but with the failure sound and panel. Mode 1 and
		// mode 3 losses both end here.
		totalCashText.text=PlayerPrefs.GetInt("Cash").ToString();
		GamePlayBgSound.Stop();
		yield return new WaitForSeconds (0.5f);
		if (PlayerPrefs.GetInt ("sound") == 1) {
			MissionFailedSound.Play ();
			
		}
		yield return new WaitForSeconds (1f);
			GameOverPanelMode1.SetActive (true);
			CashImage.SetActive (true);
			Hud.SetActive (false);
		// Uses the Heyzap interstitial if one is loaded, otherwise Chartboost.
		if (Heyzap.HZInterstitialAd.IsAvailable()) {
			Heyzap.HZInterstitialAd.Show ();
		}
		else
		{
			Chartboost.showInterstitial (CBLocation.HomeScreen);
			
		}
		yield return new WaitForSeconds (2f);
			// The freeze comes last, after the 2 s wait; the waits before it need time running to
			// finish.
			Time.timeScale=0f;
		
	}
	//Delay in mission failed mode2.
	public  IEnumerator DelayInMissionFailedMode2(){
		// Mode 2 ending. The score panel is filled only after the waits so that it reads back the
		// high score GameOverMode2 may just have saved.
		GamePlayBgSound.Stop();
		totalCashText.text=PlayerPrefs.GetInt("Cash").ToString();
		yield return new WaitForSeconds (0.5f);
		if (PlayerPrefs.GetInt ("sound") == 1) {
			MissionFailedSound.Play ();
		}
		yield return new WaitForSeconds (1f);
		// Reads the pref again rather than reusing the field, so the panel shows the stored best,
		// including a new record from this run.
		HighScore=PlayerPrefs.GetInt("HighScore");
		HighScoreText.text=HighScore.ToString();
		YourScoreText.text=CurrentScore.ToString();
		GameOverPanelMode2.SetActive (true);
		CashImage.SetActive (true);
		Hud.SetActive (false);
		yield return new WaitForSeconds (2f);
		// Here the ad comes after the 2 s wait, once the score panel is already showing.
		if (Heyzap.HZInterstitialAd.IsAvailable()) {
			Heyzap.HZInterstitialAd.Show ();
		}
		else
		{
			Chartboost.showInterstitial (CBLocation.HomeScreen);
			
		}
			// Freezes the game while the score panel stays up.
			Time.timeScale=0f;
	}

	#region General_Event_handler..!!
	//Buttons click events..
	public void ButtonClick_Events(string name){
		
		// One handler for every UI button, chosen by the name passed in. Each name runs only its
		// own block, and an unknown name does nothing.
		if(name=="Pause"){
			// Pause shows the loaded interstitial and freezes time. The countdown, the loading bar
			// and any running outcome coroutine stop until Resume.
			GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial ();
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
				
			}
		
			Time.timeScale=0f;
			PauseDialogue.SetActive(true);
		}

		if(name=="Resume"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
				
			}
			// Asks for the next interstitial, since the one shown at Pause has been used.
			GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial ();
			Time.timeScale=1f;
			PauseDialogue.SetActive(false);
		}

		if(name=="ObjectivePlayButton"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
				
			}
			// Starts play: time runs again and the HUD replaces the objective panel that Start
			// showed.
			Time.timeScale=1f;
			ObjectivePanel.SetActive(false);
			Hud.SetActive(true);
			GamePlayUI.SetActive(true);
			RadarCamera.SetActive(true);
		}
		
		if(name=="Retry"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
				
			}
			// Reloading the current scene runs Start again, which clears the score pref, counters
			// and flags.
			Application.LoadLevel (Application.loadedLevel);
		}

		if(name=="Next"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
				
			}
			// Moves the stored level for this scene up by one. For example, "Levels0" going from 4
			// to 5 makes the next mode 1 load use the level 5 settings.
			CurrentLevel = PlayerPrefs.GetInt ("Levels"+CurrentScene) + 1;
			PlayerPrefs.SetInt ("Levels"+CurrentScene, CurrentLevel);

			// Reaching stored level 10 in a scene unlocks the next scene, the same key that a mode
			// 3 win sets.
			if (PlayerPrefs.GetInt ("Levels"+CurrentScene) == 10) {

				int sceneCounter = PlayerPrefs.GetInt ("SceneNumber") + 1;
				PlayerPrefs.SetInt ("SceneLock_" + sceneCounter, 1);

			}
	
			// No load happens here. IsLoading lets Update fill the bar, and Update loads
			// "SceneSelection" once the bar is full.
			loadingImg.SetActive(true);
			IsLoading=true;
		
			// Needed because the level complete coroutine froze time, and the loading bar only
			// moves with scaled time.
			Time.timeScale=1f;
		
			GameObject.Find ("adMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial ();
		}
		
		if(name=="MainMenu"){
			if (PlayerPrefs.GetInt ("sound") == 1) {
				BtnClickSound.Play ();
				
			}
			
			Application.LoadLevel("MainMenu");
		}
	}
	#endregion

	#region Mode_Coroutines..!!
	//Delay in Objects.
	public IEnumerator DelayInObjects(){
	
		// The spawner turns on 3.3 s after the call, 2.3 s after the wave label appears. The label
		// hides 3.2 s after that, 6.5 s after the call in all.
		yield return new WaitForSeconds (3.3f);

			// Reads areaIndex when the wait ends, so it turns on the spawner of the wave that
			// ObjectSpawn has already moved to.
			SpawnerObject [areaIndex].SetActive (true);

		yield return new WaitForSeconds (3.2f);
		WaveImage.SetActive(false);
		
	}

	//Delay in wave Text.
	public  IEnumerator DelayInWaveTextActive(){
		// Shows the wave banner after 1 s and sets its text from the current areaIndex.
		yield return new WaitForSeconds (1f);
		WaveImage.SetActive (true);
		WaveTextString ();
	}

	//Updates for mode2.
	private void Mode2InUpdate(){
	
			//Scene for Area_1
			if (CurrentScene == 0) {
				// The four scene branches in this method are the same; a scene outside 0 to 3 gets
				// no wave handling in mode 2.
				Debug.Log ("Mode2_" + CurrentScene);

			
				// Copied every frame, so the label follows WaveObjective as soon as WaveTextString
				// changes it.
				WaveText.text = WaveObjective;
			
				targetCounterText2.text = targetCounter.ToString ();

		
				// A wave ends when EnemyCounter exactly equals that wave's quota. For example,
				// with MaxObject[3] = 8 the switch happens on the frame EnemyCounter becomes 8.
				if (EnemyCounter == MaxObject [areaIndex]) {
					ObjectSpawn ();
					// Called after ObjectSpawn has moved areaIndex on, so the label names the new
					// wave.
					WaveTextString ();
				
					// Sets the static EnemySpawner1.ObjectsNumber back to 0 as each new wave
					// starts.
					EnemySpawner1.ObjectsNumber = 0;

				}	


			}
		//Scene for Area_2
		else if (CurrentScene == 1) {
		
			// Same wave handling as scene 0.
			Debug.Log ("Mode2_" + CurrentScene);

			WaveText.text = WaveObjective;
			
			targetCounterText2.text = targetCounter.ToString ();

		
			// Same quota check as scene 0, with this scene's MaxObject values.
			if (EnemyCounter == MaxObject [areaIndex]) {
				ObjectSpawn ();
				WaveTextString ();
				
				EnemySpawner1.ObjectsNumber = 0;
			}	
			
			
		}
		//Scene for Area_3
		else if (CurrentScene == 2) {
			
			// Same wave handling as scene 0.
			Debug.Log ("Mode2_" + CurrentScene);

			WaveText.text = WaveObjective;
			
			targetCounterText2.text = targetCounter.ToString ();

		
			// Same quota check and wave change as scene 0.
			if (EnemyCounter == MaxObject [areaIndex]) {
				ObjectSpawn ();
				WaveTextString ();
				
				EnemySpawner1.ObjectsNumber = 0;
			}		
			
			
		}
		//Scene for Area_4
		else if (CurrentScene == 3) {
			
			// Same wave handling as scene 0.
			Debug.Log ("Mode2_" + CurrentScene);

			WaveText.text = WaveObjective;
			
			targetCounterText2.text = targetCounter.ToString ();

		
			// Same quota check and wave change as scene 0.
			if (EnemyCounter == MaxObject [areaIndex]) {
				ObjectSpawn ();
				WaveTextString ();
				
				EnemySpawner1.ObjectsNumber = 0;
			}	
			
			
			
		}
		
	}

	//Objective of waves.
	private void WaveTextString(){
		// Turns the zero-based areaIndex into a one-based wave number with a leading space: index
		// 0 gives " 1" and index 15 gives " 16". Any other index leaves WaveObjective as it was.
		if (areaIndex == 0) {
			WaveObjective=" 1";
		}
		else if (areaIndex == 1) {
			WaveObjective=" 2";
		}
		else if (areaIndex == 2) {
			WaveObjective=" 3";
		}
		else if (areaIndex == 3) {
			WaveObjective=" 4";
		}
		else if (areaIndex == 4) {
			WaveObjective=" 5";
		}
		else if (areaIndex == 5) {
			WaveObjective=" 6";
		}
		else if (areaIndex == 6) {
			WaveObjective=" 7";
		}
		else if (areaIndex == 7) {
			WaveObjective=" 8";
		}
		else if (areaIndex == 8) {
			WaveObjective=" 9";
		}
		else if (areaIndex == 9) {
			// From here on the labels have two digits, still one more than the index.
			WaveObjective=" 10";
		}
		else if (areaIndex == 10) {
			WaveObjective=" 11";
		}
		else if (areaIndex == 11) {
			WaveObjective=" 12";
		}
		else if (areaIndex == 12) {
			WaveObjective=" 13";
		}
		else if (areaIndex == 13) {
			WaveObjective=" 14";
		}
		else if (areaIndex == 14) {
			WaveObjective=" 15";
		}
		else if (areaIndex == 15) {
			// The last slot; ObjectSpawn wraps areaIndex from 15 back to 0, so the label returns
			// to " 1".
			WaveObjective=" 16";
		}
		

	}
	#endregion

	//Mode2 Initialisation.
	private void Mode2Setting(){
		
		// Shows the score display for mode 2, where Update writes the stored score to
		// ScoreTextGamePlay each frame.
		ScoreImage.SetActive (true);

		// Each scene from 0 to 3 starts the first wave the same way. Both coroutines wait on
		// scaled time, which Start has just frozen, so wave 1 starts after the play button.
		if (CurrentScene == 0) {
			Debug.Log ("Mode2_1");
		
			StartCoroutine(DelayInWaveTextActive());

			// WaveObjective has not been set by WaveTextString yet at this point; the banner
			// coroutine sets it, and Update copies it over every frame.
			WaveText.text = WaveObjective;
			
			// With areaIndex still 0, this turns on SpawnerObject[0] for the first wave.
			StartCoroutine (DelayInObjects ());
	
		}
		else if (CurrentScene == 1) {
			Debug.Log ("Mode2_2");
			
				// Same start-up as scene 0.
				StartCoroutine(DelayInWaveTextActive());

			WaveText.text = WaveObjective;
			
			StartCoroutine (DelayInObjects ());
		}
		else if (CurrentScene == 2) {
			Debug.Log ("Mode2_3");

				// Same start-up as scene 0.
				StartCoroutine(DelayInWaveTextActive());

			WaveText.text = WaveObjective;
			
			StartCoroutine (DelayInObjects ());
		}
		else if (CurrentScene == 3) {
				Debug.Log ("Mode2_4");
			// Same start-up as scene 0.
			StartCoroutine(DelayInWaveTextActive());

			WaveText.text = WaveObjective;
			
			StartCoroutine (DelayInObjects ());
		}

	}

	//Mode3 Initialization
	private void Mode3Setting(){
		// Mode 3 uses one prepared enemy group instead of timed waves. Scenes 0 to 3 each turn it
		// on, and other scenes turn nothing on.
		if (CurrentScene == 0) {
			Arr_Enemies_Mode3.SetActive(true);
			Debug.Log ("Mode3_1");
			
		}
		else if (CurrentScene == 1) {
			Debug.Log ("Mode3_2");
			Arr_Enemies_Mode3.SetActive(true);
		}
		else if (CurrentScene == 2) {
			Debug.Log ("Mode3_3");
			// Same as the other scenes; only the log text differs.
			Arr_Enemies_Mode3.SetActive(true);
		}
		else if (CurrentScene == 3) {
			Debug.Log ("Mode2_4");
			// Same group is turned on here as in scene 0.
			Arr_Enemies_Mode3.SetActive(true);
		}
	}


	//Mode1 Initialisation.
	private void Mode1LevelSetting(){
		//Level setting for area_1
		if (CurrentScene == 0) {
			
			// Level table for scene 0, keyed by the stored "Levels0" value. Each level sets the
			// time limit and kill goal, shows the timer, builds the objective text, and turns on
			// the first killEnemy enemies. A stored value outside 0 to 14 matches no branch, and
			// the serialized values stay in place.
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
				GameTime=45f;
				killEnemy = 1;

				TimerImage.SetActive(true);

				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				// Splits the limit into whole minutes and seconds for the text: 45 s gives 0 and
				// 45, so the objective reads "Kill 1 enemy in 45 Sec.".
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));

				
				StngObjective="Kill "+killEnemy+" enemy in "+seconds+" Sec.";


				for(int i=0;i<killEnemy;i++)
				{
					// Turns on indices 0 to killEnemy-1, so the level's goal and the enemies on
					// the map are the same count.
					Arr_Enemies[i].SetActive(true);
				}
				
			}

			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
				
				// 60 s splits into 1 and 0, which is why this text names only minutes: "Kill 2
				// enemies in 1 Min.".
				GameTime=60f;
				
				killEnemy = 2;

				TimerImage.SetActive(true);
				
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min.";
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}

			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
				
				GameTime=80;
				
				killEnemy = 3;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				// 80 s gives minutes 1 and seconds 20, so the text reads "Kill 3 enemies in 1 Min
				// and 20 Sec.".
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// From level 2 on, the player is moved to a spawn point that moves up with the
				// level: index 0 for levels 2 to 4, 1 for 5 and 6, 2 for 7 to 9, 3 for 10 to 12,
				// and 4 for 13 and 14.
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}

			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
				
				GameTime=90;
				
				killEnemy = 4;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
				
				// 120 s gives 2 and 0, so the text ends "2 Min and 0 Sec.".
				GameTime=120;
				
				killEnemy = 5;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
				
				// Level 5 has no log line, unlike its neighbours, but otherwise follows the same
				// steps.
				GameTime=150f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				
				// First level that uses the second spawn point.
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);



				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
				
				// Same kill goal as level 5, but a shorter limit: 130 s reads "2 Min and 10 Sec.".
				GameTime=130f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
				
				GameTime=150f;
				
				killEnemy = 8;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// Levels 7 to 9 start at the third spawn point.
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
				
				GameTime=150;
				
				killEnemy = 9;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
				
				// Goal 12 in 180 s reads "Kill 12 enemies in 3 Min and 0 Sec.".
				GameTime=180f;
				
				killEnemy = 12;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
				
				GameTime=180f;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// Levels 10 to 12 use the fourth spawn point.
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
				
				GameTime=180;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
				
				// 210 s splits into minutes 3 and seconds 30.
				GameTime=210;
				
				killEnemy = 15;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
				
				GameTime=240f;
				
				killEnemy = 18;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				// The last two levels use the fifth spawn point, so PlayerPositions must have at
				// least five entries.
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
				GameTime=240f;
				// Hardest scene 0 level: 20 enemies in 240 s. Arr_Enemies[0..19] must all exist
				// for the loop.
				killEnemy = 20;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);

				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
			}
			
			
		}
		//Level setting for area_2
		else if (CurrentScene == 1) {
			// Scene 1 table: the same steps and spawn point layout as scene 0, with its own
			// limits. Level 0 gives 40 s, so the objective reads "Kill 1 enemy in 40 Sec.".
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
				GameTime=40f;
				killEnemy = 1;

				TimerImage.SetActive(true);

				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));

				
				StngObjective="Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				
				


				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
				
				GameTime=45f;
				
				killEnemy = 2;

				TimerImage.SetActive(true);
				
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				// 45 s is under a minute, so the text names only seconds.
				StngObjective="Kill "+killEnemy+" enemies in "+seconds+" Sec.";
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
				
				GameTime=60f;
				
				killEnemy = 3;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				// 60 s gives minutes 1 and seconds 0, so the text names only minutes.
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
				
				// 70 s splits into 1 and 10.
				GameTime=70;
				
				killEnemy = 4;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
				
				GameTime=90f;
				
				killEnemy = 5;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
				
				// Scene 1 level 5: 7 kills in 120 s, with the player at the second spawn point.
				GameTime=120f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
				
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
				
				// 100 s reads "1 Min and 40 Sec.".
				GameTime=100f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
				
				GameTime=120f;
				
				killEnemy = 8;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
				
				GameTime=150;
				
				killEnemy = 9;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
				
				// 160 s splits into 2 and 40.
				GameTime=160f;
				
				killEnemy = 12;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
				
				GameTime=180f;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
				
				GameTime=180;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
				
				// 200 s gives 3 and 20.
				GameTime=200f;
				
				killEnemy = 15;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
				
				GameTime=240f;
				
				killEnemy = 18;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
				// Scene 1's last level allows 250 s, shown as "4 Min and 10 Sec.", for 20 kills.
				GameTime=250f;
				killEnemy = 20;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
			}
			
			
		}//Level setting for area_3
		else if (CurrentScene == 2) {
			// Scene 2 table: shorter limits in the early levels. Level 0 gives 30 s for one kill.
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
				GameTime=30f;
				killEnemy = 1;

				TimerImage.SetActive(true);

				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));

				
				StngObjective="Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				
				


				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
				
				GameTime=40f;
				
				killEnemy = 2;

				TimerImage.SetActive(true);
				
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				// 40 s, so only seconds are shown.
				StngObjective="Kill "+killEnemy+" enemies in "+seconds+" Sec.";
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
				
				GameTime=50f;
				
				killEnemy = 3;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				// Here level 2 still fits under a minute (50 s), so its text names only seconds,
				// unlike the 60 s level 2 in scenes 1 and 3.
				StngObjective="Kill "+killEnemy+" enemies in "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
				
				GameTime=70;
				
				killEnemy = 4;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
				
				GameTime=90f;
				
				killEnemy = 5;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
				
				GameTime=120f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
				
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
				
				GameTime=100f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
				
				GameTime=120f;
				
				killEnemy = 8;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
				
				// 120 s for 9 kills reads "2 Min and 0 Sec.".
				GameTime=120;
				
				killEnemy = 9;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
				
				GameTime=150f;
				
				killEnemy = 12;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
				
				// 200 s gives 3 and 20 for 13 kills.
				GameTime=200f;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
				
				GameTime=180;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
				
				// 220 s splits into 3 and 40.
				GameTime=220f;
				
				killEnemy = 15;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
				
				GameTime=240f;
				
				killEnemy = 18;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
				// 250 s for 20 kills, with the player at the fifth spawn point.
				GameTime=250f;
				killEnemy = 20;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
			}
		}//Level setting for area_4
		else if (CurrentScene == 3) {
			// Scene 3 table, the same layout again. Level 0 gives 30 s for one kill, read from
			// "Levels3".
			if(PlayerPrefs.GetInt("Levels"+CurrentScene)==0){
				GameTime=30f;
				killEnemy = 1;
				
				TimerImage.SetActive(true);
				
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				
				StngObjective="Kill "+killEnemy+" enemy in "+seconds+" Sec.";
				
				
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==1){
				
				GameTime=40f;
				
				killEnemy = 2;
				
				TimerImage.SetActive(true);
				
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+seconds+" Sec.";
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==2){
				
				GameTime=60f;
				
				killEnemy = 3;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				// 60 s names only minutes, as in scene 1.
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==3){
				
				// 90 s gives 1 and 30.
				GameTime=90;
				
				killEnemy = 4;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==4){
				
				// Level 4 keeps the same 90 s as level 3 but raises the goal to 5.
				GameTime=90f;
				
				killEnemy = 5;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[0].transform.position.x,PlayerPositions[0].transform.position.y,PlayerPositions[0].transform.position.z);
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==5){
				
				GameTime=120f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
				
				
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==6){
				
				GameTime=100f;
				
				killEnemy = 7;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[1].transform.position.x,PlayerPositions[1].transform.position.y,PlayerPositions[1].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==7){
				
				GameTime=120f;
				
				killEnemy = 8;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==8){
				
				GameTime=150;
				
				killEnemy = 9;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==9){
				
				// 180 s for 12 kills reads "3 Min and 0 Sec.".
				GameTime=180f;
				
				killEnemy = 12;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[2].transform.position.x,PlayerPositions[2].transform.position.y,PlayerPositions[2].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==10){
				
				GameTime=200f;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==11){
				
				GameTime=180;
				
				killEnemy = 13;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==12){
				
				// 220 s gives 3 and 40 for 15 kills.
				GameTime=220f;
				
				killEnemy = 15;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[3].transform.position.x,PlayerPositions[3].transform.position.y,PlayerPositions[3].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==13){
				
				GameTime=240f;
				
				killEnemy = 18;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					Arr_Enemies[i].SetActive(true);
				}
				
			}
			
			else if(PlayerPrefs.GetInt("Levels"+CurrentScene)==14){
				// Last scene 3 level: 250 s and 20 kills, matching scenes 1 and 2.
				GameTime=250f;
				killEnemy = 20;
				TimerImage.SetActive(true);
				Debug.Log("Levels_"+PlayerPrefs.GetInt("Levels"));
				
				minutes=Mathf.Floor(GameTime/60f);
				seconds=Mathf.Floor(GameTime-(minutes*60f));
				
				StngObjective="Kill "+killEnemy+" enemies in "+minutes+" Min and "+seconds+" Sec.";
				Player.transform.position=new Vector3(PlayerPositions[4].transform.position.x,PlayerPositions[4].transform.position.y,PlayerPositions[4].transform.position.z);
				
				for(int i=0;i<killEnemy;i++)
				{
					// As in every branch, only the first twenty enemies are ever turned on by this
					// table.
					Arr_Enemies[i].SetActive(true);
				}
			}
		}
	}

}
