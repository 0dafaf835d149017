// The start: plays the Unity engine's part for the project's scripts and no more. It holds the
// scenes in build order, loads scene 0 as the engine does at launch, then reads a player's input,
// one command a line, from standard input until it ends (see README.md).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	public static readonly string[] Scenes = { "MainMenu", "GunStore", "SceneSelection", "GamePlay" };
	const float FrameTime = 1f / 30f;
	// The array fields are as long as the scripts index them.
	static readonly Dictionary<string, int> Lengths = new Dictionary<string, int> {
		{ "PlayerPositions", 5 }, { "SpawnerObject", 16 }, { "Arr_Enemies", 20 }
	};

	public static void Main ()
	{
		Engine.Launch (Scenes, Build);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] word = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (word.Length > 0)
				Command (word);
		}
	}

	static void Command (string[] word)
	{
		MainMenuManager menu = Script<MainMenuManager> ();
		GameManager game = Script<GameManager> ();
		if (word [0] == "set")
			PlayerPrefs.SetInt (word [1], int.Parse (word [2]));
		else if (word [0] == "get")
			Console.WriteLine (PlayerPrefs.GetInt (word [1]));
		else if (word [0] == "load") {
			Application.LoadLevel (word [1]);
			Engine.FinishLoading ();
		} else if (word [0] == "click" && menu != null)
			menu.ButtonClick_Event (word [1]);
		else if (word [0] == "click" && game != null)
			game.ButtonClick_Events (word [1]);
		else if (word [0] == "toggle" && menu != null && word [1] == "music") {
			menu.MusicTgl.isOn = word [2] == "on";
			menu.ToggleMusic ();
		} else if (word [0] == "toggle" && menu != null && word [1] == "sound") {
			menu.SoundTgl.isOn = word [2] == "on";
			menu.ToggleSound ();
		} else if (word [0] == "wait") {
			for (int i = (int)Math.Round (float.Parse (word [1]) / FrameTime); i > 0; i--)
				Engine.Frame (FrameTime);
		} else if (word [0] == "kill" && game != null) {
			// As the enemies' scripts report a death, one enemy a frame.
			for (int i = int.Parse (word [1]); i > 0; i--) {
				game.targetCounter++;
				game.EnemyCounter++;
				PlayerPrefs.SetInt ("CurrentScore", PlayerPrefs.GetInt ("CurrentScore") + 1);
				Engine.Frame (FrameTime);
			}
		} else if (word [0] == "hp" && game != null)
			GameObject.Find ("FPS Player").GetComponent<FPSPlayer> ().hitPoints = float.Parse (word [1]);
		else if (word [0] == "show")
			Show ();
		else
			Console.WriteLine ("'" + string.Join (" ", word) + "' does nothing in scene " + Scenes [Application.loadedLevel]);
	}

	// The scene, the time scale, then each object: its Text, Slider or Toggle, its AudioSource
	// if playing, or else whether it is active.
	static void Show ()
	{
		Console.WriteLine ("scene " + Scenes [Application.loadedLevel] + ", time scale " + Time.timeScale);
		foreach (GameObject o in Engine.Objects) {
			Text text = o.GetComponent<Text> ();
			Slider slider = o.GetComponent<Slider> ();
			Toggle toggle = o.GetComponent<Toggle> ();
			AudioSource audio = o.GetComponent<AudioSource> ();
			if (text != null)
				Console.WriteLine ("text " + o.name + ": " + text.text.Replace ("\n", "\\n"));
			else if (slider != null)
				Console.WriteLine ("slider " + o.name + ": " + slider.value);
			else if (toggle != null)
				Console.WriteLine ("toggle " + o.name + ": " + (toggle.isOn ? "on" : "off"));
			else if (audio != null) {
				if (audio.isPlaying)
					Console.WriteLine ("playing " + o.name);
			} else if (o.activeSelf)
				Console.WriteLine ("active " + o.name);
		}
	}

	// The scenes' contents, as their scene files would hold them.
	static void Build (string scene)
	{
		if (scene == "MainMenu") {
			new GameObject ("adMob").AddComponent<GoogleMobileAdsDemoScript> ();
			MainMenuManager menu = new GameObject ("MainMenuManager").AddComponent<MainMenuManager> ();
			Wire (menu);
			// The loading bar runs 0 to 5, so its pause near 1, 2 or 3 can happen.
			menu.LoadingSlider.maxValue = 5;
		} else if (scene == "GamePlay") {
			new GameObject ("adMob").AddComponent<GoogleMobileAdsDemoScript> ();
			GameObject player = new GameObject ("FPS Player");
			player.AddComponent<FPSPlayer> ();
			GameManager game = new GameObject ("GameManager").AddComponent<GameManager> ();
			Wire (game);
			game.Player = player;
			game.PlayerHP_Slider.maxValue = 100;
			for (int i = 0; i < game.PlayerPositions.Length; i++)
				game.PlayerPositions [i].transform.position = new Vector3 (10 * (i + 1), i + 1, -5 * (i + 1));
			// Wave i brings i + 1 enemies.
			game.MaxObject = new int[game.SpawnerObject.Length];
			GameObject enemy = new GameObject ("Enemy");
			enemy.SetActive (false);
			for (int i = 0; i < game.SpawnerObject.Length; i++) {
				game.MaxObject [i] = i + 1;
				EnemySpawner1 spawner = game.SpawnerObject [i].AddComponent<EnemySpawner1> ();
				spawner.Enemy = enemy;
				spawner.MaxObjects = game.MaxObject [i];
			}
		} else
			Console.WriteLine (scene + ": an empty scene, it has no script in this project");
	}

	// Each field to an object named after it; objects held in fields start switched off. A
	// string field is saved empty, as Unity saves it.
	static void Wire (MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType ().GetFields ()) {
			if (field.FieldType == typeof (string))
				field.SetValue (script, "");
			else if (field.FieldType == typeof (GameObject))
				field.SetValue (script, SwitchedOff (field.Name));
			else if (field.FieldType == typeof (GameObject[])) {
				GameObject[] objects = new GameObject[Lengths [field.Name]];
				for (int i = 0; i < objects.Length; i++)
					objects [i] = SwitchedOff (field.Name + "[" + i + "]");
				field.SetValue (script, objects);
			} else if (field.FieldType.IsSubclassOf (typeof (Component)))
				field.SetValue (script, new GameObject (field.Name).AddComponent (field.FieldType));
		}
	}

	static GameObject SwitchedOff (string name)
	{
		GameObject o = new GameObject (name);
		o.SetActive (false);
		return o;
	}

	static T Script<T> () where T : Component
	{
		foreach (GameObject o in Engine.Objects)
			if (o.GetComponent<T> () != null)
				return o.GetComponent<T> ();
		return null;
	}
}
