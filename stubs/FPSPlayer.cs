// Stand-in for the player asset's FPSPlayer component on the object named "FPS Player": not the
// asset, only the hit points that GameManager reads.
using UnityEngine;

public class FPSPlayer : MonoBehaviour
{
	public float hitPoints = 100f;
}
