using UnityEngine;

public class MaxSaveData : MonoBehaviour {

	private GameObject pProfile;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Searched again every frame, not only until found.
        pProfile = GameObject.Find("PlayerProfile");
	}

	void OnMouseOver () {
		// This fires every frame the left button is held over it.
		if (Input.GetMouseButton (0)) {
			pProfile.GetComponent<PlayerProfile>().OpenAllLevels ();
		}
	}
}
