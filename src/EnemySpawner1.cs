using UnityEngine;
using System.Collections;

// Brings the enemies of one wave in mode 2. GameManager switches the spawner of the current wave
// on and resets ObjectsNumber for each new wave.
public class EnemySpawner1 : MonoBehaviour
{
	// Enemies brought in the current wave, shared by every spawner.
	public static int ObjectsNumber;
	public GameObject Enemy;
	// How many enemies this spawner's wave brings.
	public int MaxObjects;
	// Seconds between two enemies.
	public float SpawnDelay = 1f;
	private float timer;

	void Start ()
	{
		// The count is static and outlives a scene, so a new round starts it again from 0.
		ObjectsNumber = 0;
	}

	void Update ()
	{
		if (ObjectsNumber < MaxObjects) {
			timer += Time.deltaTime;
			if (timer >= SpawnDelay) {
				timer = 0;
				Instantiate (Enemy, transform.position, transform.rotation).SetActive (true);
				ObjectsNumber++;
			}
		}
	}
}
