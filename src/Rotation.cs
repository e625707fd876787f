using UnityEngine;

/// <summary>
/// Behaviour with no logic of its own.
/// </summary>
public class Rotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
