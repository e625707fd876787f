/*
 * Back button on the level-select screen. While hovered it shows itself and pulses its tint alpha.
 * A left click plays its sound and sets transition. Update then slides the "LevelSelectBG" object
 * down 0.1 per frame until its y drops below -9, then loads scene index 1.
 */
using UnityEngine;

public class ButtonBack : MonoBehaviour {
	
	float timer;
	bool decreasing;
	float MaxTime = 2.0f;
	public bool transition;
	GameObject BGplane;
	
	// Use this for initialization
	void Start () {
		decreasing = false;
		BGplane = GameObject.Find ("LevelSelectBG");
	}
	
	// Update is called once per frame
	void Update () {
		if(transition){
			if(BGplane.transform.position.y >= -9.0f)
				BGplane.transform.position = new Vector3(BGplane.transform.position.x, BGplane.transform.position.y - 0.1f, BGplane.transform.position.z);
		}

		if(transition){
			if(BGplane.transform.position.y < -9.0f){
				Application.LoadLevel (1);		
			}
		}
	}
	
	void OnMouseOver (){
		renderer.enabled = true;
		if (!decreasing){
			timer += Time.deltaTime;
		}
		
		if (decreasing){
			timer -= Time.deltaTime;
		}	
		// The timer rises until alpha timer/2*0.25 reaches 0.3 (2.4 s of hovering), then falls
		// until it is 0 or below; leaving the button resets it.
		if (1 * (timer/MaxTime) * 0.5f <= 0.0f)
			decreasing = false;
		if (1 * (timer/MaxTime) * 0.25f >= 0.3f)
			decreasing = true;
		Color temp = renderer.material.GetColor("_TintColor");
		renderer.material.SetColor("_TintColor", new Color(temp.r,temp.g,temp.b,1 * (timer/MaxTime) * 0.25f));		
		// The !transition check stops a held button from replaying the sound every frame while it
		// stays hovered.
		if(Input.GetMouseButton(0) && !transition){
			audio.Play();
			transition = true;

		}
	}
	
	void OnMouseExit(){
		renderer.enabled = false;
		timer = 0.0f;
	}
}
