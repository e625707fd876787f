/*
 * Play button: hovering shows it and pulses its tint alpha, and a left click plays its sound and
 * loads the scene whose build index is the object's name parsed as an integer.
 */
using UnityEngine;

public class ButtonPlay : MonoBehaviour {
	
	float timer;
	bool decreasing;
	float MaxTime = 0.75f;

	// Use this for initialization
	void Start () {
		decreasing = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseOver (){
		renderer.enabled = true;
		if (!decreasing){
			timer += Time.deltaTime;
		}

		if (decreasing){
			timer -= Time.deltaTime;
		}	
		if (1 * (timer/MaxTime) * 0.5f <= 0.0f)
			decreasing = false;
		// With MaxTime 0.75, alpha timer/0.75*0.25 reaches 0.3 at 0.9 s and then falls back toward
		// 0.
		if (1 * (timer/MaxTime) * 0.25f >= 0.3f)
			decreasing = true;
		Color temp = renderer.material.GetColor("_TintColor");
		renderer.material.SetColor("_TintColor", new Color(temp.r,temp.g,temp.b,1 * (timer/MaxTime) * 0.25f));		
		if(Input.GetMouseButton(0)){
			audio.Play();
			Application.LoadLevel(int.Parse(name));
		}
	}
	
	void OnMouseExit(){
		renderer.enabled = false;
		// Exiting zeroes timer but leaves decreasing as it was.
		timer = 0.0f;
	}
}
