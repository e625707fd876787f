using UnityEngine;

public class UnlockAllLevelsButton : MonoBehaviour {

	private GameObject pProfile;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (!pProfile) {
			pProfile = GameObject.Find ("PlayerProfile");
		}
	}

	void OnMouseOver () {
		// This fires every frame the left button is held over it, with no mouse lock.
		if (Input.GetMouseButton (0)) {
			pProfile.GetComponent<PlayerProfile>().OpenAllLevels ();
		}
	}
}
