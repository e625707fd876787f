/*
 * Each frame sets the material to the orange or yellow glow according to its flags, with yellow
 * winning when both are set, and spins the object 30 degrees per second around its up axis.
 */
using UnityEngine;

public class WarpGlow : MonoBehaviour {

	private float timer;
	private float MaxTime = 2.0f;
	private bool decreasing;
	
	public Material orangeGlow;
	public Material yellowGlow;
	public bool orangeOn;
	public bool yellowOn;
	
	// Use this for initialization
	void Start () {
	
		decreasing = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(orangeOn)
		{
			renderer.material = orangeGlow;
		}
		
		if(yellowOn)
		{		
			renderer.material = yellowGlow;
		}
		
		transform.Rotate(Vector3.up * Time.deltaTime * 30);
	}
}
