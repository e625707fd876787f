using UnityEngine;

public class ButtonClick : MonoBehaviour {

	public AudioClip click;
	private GameObject gameMan;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Looked up each frame until an object named GameManager exists.
		if (!gameMan)
			gameMan = GameObject.Find ("GameManager");
	}

	public void PlayClick () {
		// PlayOneShot lets this click overlap sounds already playing on the source.
		if (!gameMan.GetComponent<GameManager> ().muteSounds) {	// play only if sounds not muted
			audio.PlayOneShot(click);
		}
	}

}
