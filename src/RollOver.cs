/*
 * Shows a pulsing highlight while the pointer is over the object, and on a held left button loads
 * the scene whose build index is the object's name, which must parse as an int.
 */
using UnityEngine;

public class RollOver : MonoBehaviour {

	private float timer;
	private bool decreasing;
	private float MaxTime = 0.75f;
	
	// Use this for initialization
	void Start () {
		decreasing = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseOver(){
		renderer.enabled = true;
		if (!decreasing){
			timer += Time.deltaTime;
		}
		if (decreasing){
			timer -= Time.deltaTime;
		}
		// Alpha is timer/0.75*0.25. It rises to 0.3 when timer reaches 0.9 s, then falls back to 0
		// at timer 0, so the highlight pulses every 1.8 s.
		if (1*(timer/MaxTime)*.5f <= 0.0f){
			decreasing = false;
		}
		if (1*(timer/MaxTime)*.25f >= 0.3f){
			decreasing = true;
		}
		
		Color temp = renderer.material.GetColor ("_TintColor");
		
		renderer.material.SetColor ("_TintColor", new Color(temp.r, temp.g, temp.b, 1 * (timer/MaxTime)*.25f));
		
		if (Input.GetMouseButton(0)){
			audio.Play();
			Application.LoadLevel(int.Parse(name));
		}
	}	
	void OnMouseExit(){
		renderer.enabled = false;
		timer = 0;
	}
}
