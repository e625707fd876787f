using UnityEngine;

/// <summary>
/// Holds only the testFace array. Start and Update do nothing.
/// </summary>
public class PathfindingTest : MonoBehaviour {

    private int[] testFace = new int[] { 0, 20, 0, 0, 0, 0, 30, 0, 0, 12, 0, 0, 0, 0, 0, 0 };

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update () {

    }
}
