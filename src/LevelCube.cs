/*
 * Keeps the cube turning toward random orientations, with each axis drawn from 0 to 350 degrees.
 */
using UnityEngine;

public class LevelCube : MonoBehaviour
{
	private Quaternion randomRot;
	private Random rand;

	// Use this for initialization
	void Start () 
	{
		randomRot = Quaternion.Euler (Random.Range (0f, 350f), Random.Range (0f, 350f), Random.Range (0f, 350f));

		rand = new Random();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Unity's quaternion equality is approximate, so once the slerp gets close enough, a new
		// target is drawn.
		if (transform.rotation == randomRot) {
			randomRot = Quaternion.Euler (Random.Range (0f, 350f), Random.Range (0f, 350f), Random.Range (0f, 350f));
		}

		if (transform.rotation != randomRot) {
			// Using deltaTime as the fraction eases the turn, since each frame covers that share
			// of the remaining angle.
			transform.rotation = Quaternion.Slerp(transform.rotation, randomRot, Time.deltaTime);
		}

		if (Application.loadedLevelName == "LevelSelect-Stage1") {
			Vector3 tilt = transform.rotation.eulerAngles;
						
			if (tilt.x < -100)
			{
				transform.Rotate(Vector3.right, Time.deltaTime * 5);
			}
						
			// In the LevelSelect-Stage1 scene, whenever eulerAngles.x reads above 10 the cube is
			// also turned by -5 degrees per second about its local x axis.
			if (transform.rotation.eulerAngles.x > 10)
			{
				transform.Rotate(Vector3.right, -Time.deltaTime * 5);
			}
		}
	}
}
