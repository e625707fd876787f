/*
 * Options-screen button whose integer object name selects its action. Hovering shows it and pulses
 * its tint alpha. On click, name 2 turns GameManager.clickToRotate off, 3 turns it on, and 4
 * slides the background down, then loads scene 1.
 */
using UnityEngine;

public class ButtonOptionGeneric : MonoBehaviour {
	
	float timer;
	bool decreasing;
	float MaxTime = 2.0f;
	int type;
	private bool transition;
	GameObject BGplane;
	
	// Use this for initialization
	void Start () {
		decreasing = false;
		// int.Parse throws here if the name is not an integer. Names outside 2 to 4 parse but do
		// nothing when clicked.
		type = int.Parse (name);

		BGplane = GameObject.Find ("LevelSelectBG");
	}
	
	// Update is called once per frame
	void Update () {
		if(transition){
			if(BGplane.transform.position.y >= -9.0f)
				BGplane.transform.position = new Vector3(BGplane.transform.position.x, BGplane.transform.position.y - 0.1f, BGplane.transform.position.z);
		}
		
		if(transition){
			// The slide stops once y is below -9, and this check then loads scene 1 on the same
			// frame.
			if(BGplane.transform.position.y <= -9.0f){	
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
		if (1 * (timer/MaxTime) * 0.5f <= 0.0f)
			decreasing = false;
		// With MaxTime 2, alpha reaches 0.3 after 2.4 s of hovering and then falls back toward 0.
		if (1 * (timer/MaxTime) * 0.25f >= 0.3f)
			decreasing = true;
		Color temp = renderer.material.GetColor("_TintColor");
		renderer.material.SetColor("_TintColor", new Color(temp.r,temp.g,temp.b,1 * (timer/MaxTime) * 0.25f));		
		
		
		if(Input.GetMouseButton(0)){
			switch (type){
			case 2:
				GameObject.Find("GameManager").GetComponent<GameManager>().clickToRotate = false;
				break;
			case 3:
				GameObject.Find("GameManager").GetComponent<GameManager>().clickToRotate = true;
				break;
			case 4:
				transition = true;
				break;
			}
			
		}
	}
	
	void OnMouseExit(){
		renderer.enabled = false;
		timer = 0.0f;
	}
}
