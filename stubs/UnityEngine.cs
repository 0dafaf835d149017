// Stand-in for the Unity engine (UnityEngine): not Unity, only the members that this project's
// scripts call, with the frame loop, coroutines in scaled time, deferred scene loading, time
// scale and PlayerPrefs that they rely on. Engine, at the end, is the loop that the example
// program drives in the engine's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform ();
		internal List<Component> components = new List<Component> ();

		// A new object belongs to the scene that is loaded, as in Unity.
		public GameObject (string name)
		{
			this.name = name;
			Engine.Objects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent (Type componentType)
		{
			Component component = (Component)Activator.CreateInstance (componentType);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		// Finds an active object of the loaded scene by its name.
		public static GameObject Find (string name)
		{
			foreach (GameObject o in Engine.Objects)
				if (o.activeSelf && o.name == name)
					return o;
			return null;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		// Runs the coroutine at once up to its first yield; the engine goes on with it after
		// Update in later frames.
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (new Engine.Routine { body = routine });
		}

		// A copy of the object (its name, state and place; the copy has no components).
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.activeSelf = original.activeSelf;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}

		public void Pause ()
		{
			isPlaying = false;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		// The frame's time, scaled.
		public static float deltaTime {
			get { return Engine.frameTime * timeScale; }
		}
	}

	public static class Mathf
	{
		public static float Floor (float f)
		{
			return (float)Math.Floor (f);
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random ();

		// A whole number from min up to max, max left out.
		public static int Range (int min, int max)
		{
			return generator.Next (min, max);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.Error.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.Error.WriteLine ("Error: " + message);
		}
	}

	// Kept in memory for the run: GetInt gives 0 for a key never set.
	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}
	}

	public static class Application
	{
		public static int loadedLevel {
			get { return Engine.level; }
		}

		// True from LoadLevel until the scene is loaded at the end of the frame.
		public static bool isLoadingLevel {
			get { return Engine.pendingLevel >= 0; }
		}

		public static void LoadLevel (string name)
		{
			if (Array.IndexOf (Engine.SceneNames, name) < 0)
				Debug.LogError ("Scene '" + name + "' is not in the build");
			else
				LoadLevel (Array.IndexOf (Engine.SceneNames, name));
		}

		public static void LoadLevel (int index)
		{
			Engine.pendingLevel = index;
		}

		// There is no browser here: the address is printed.
		public static void OpenURL (string url)
		{
			Console.WriteLine ("open " + url);
		}
	}

	// The engine's loop: scenes in build order, frames, coroutines and scene loads.
	public static class Engine
	{
		internal class Routine
		{
			public IEnumerator body;
			public float wait;
		}

		public static string[] SceneNames = new string[0];
		// Makes a scene's objects and wires its scripts' fields, as a scene file does.
		public static Action<string> BuildScene;
		public static List<GameObject> Objects = new List<GameObject> ();
		internal static float frameTime;
		internal static int level;
		internal static int pendingLevel = -1;
		static List<Routine> routines = new List<Routine> ();

		// As at launch: nothing saved, normal time, then scene 0 loaded.
		public static void Launch (string[] sceneNames, Action<string> buildScene)
		{
			SceneNames = sceneNames;
			BuildScene = buildScene;
			PlayerPrefs.ints.Clear ();
			Time.timeScale = 1f;
			Application.LoadLevel (0);
			FinishLoading ();
		}

		// Loads the scene asked for, if any: the old scene's objects and coroutines are gone,
		// the new one's fields are wired, then Awake and Start are called.
		public static void FinishLoading ()
		{
			if (pendingLevel < 0)
				return;
			level = pendingLevel;
			pendingLevel = -1;
			Objects.Clear ();
			routines.Clear ();
			BuildScene (SceneNames [level]);
			foreach (MonoBehaviour behaviour in Behaviours ())
				Call (behaviour, "Awake");
			StartNew ();
		}

		// One frame of the given seconds: Start for what is newly on, Update, the coroutines,
		// then the scene load asked for in it.
		public static void Frame (float seconds)
		{
			List<Routine> waiting = new List<Routine> (routines);
			frameTime = seconds;
			StartNew ();
			foreach (MonoBehaviour behaviour in Behaviours ())
				Call (behaviour, "Update");
			foreach (Routine routine in waiting) {
				routine.wait -= Time.deltaTime;
				if (routine.wait <= 0f && routines.Remove (routine))
					Resume (routine);
			}
			FinishLoading ();
		}

		internal static void Resume (Routine routine)
		{
			if (routine.body.MoveNext ()) {
				WaitForSeconds delay = routine.body.Current as WaitForSeconds;
				routine.wait = delay == null ? 0f : delay.seconds;
				routines.Add (routine);
			}
		}

		static void StartNew ()
		{
			foreach (MonoBehaviour behaviour in Behaviours ())
				if (!behaviour.started) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
		}

		// The scripts on active objects.
		static List<MonoBehaviour> Behaviours ()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
			foreach (GameObject o in Objects.ToArray ())
				if (o.activeSelf)
					foreach (Component component in o.components)
						if (component is MonoBehaviour)
							behaviours.Add ((MonoBehaviour)component);
			return behaviours;
		}

		static void Call (MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (behaviour, null);
		}
	}
}
