/*
 * Holds left, right, up and down face references; Awake and Update do nothing.
 */
using UnityEngine;

public class FaceVariablesC : MonoBehaviour {
	public GameObject leftFace;
	public GameObject rightFace;
	public GameObject upFace;
	public GameObject downFace;
	// Use this for initialization
	public void Awake () {
	
	}
	
	public void Update () {
	
	}
}
