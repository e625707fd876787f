/*
 * Shows a pulsing hover highlight only once the player profile's levelsBeaten reaches unlockedAt.
 * A left click then loads the scene whose build index is the object's name; while the stage is
 * still locked, a click only writes a log line.
 */
using UnityEngine;

public class StageSelect : MonoBehaviour {

	private float timer;
	private bool decreasing;
	private float MaxTime = 2.00f;
	private Color col;
	public int unlockedAt;

	// Use this for initialization
	void Start () {
		decreasing = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseOver(){
		// The profile is looked up by the PProfile tag on every hovered frame. With MaxTime at 2,
		// alpha peaks at 0.3 when timer reaches 2.4 s, giving a 4.8 s pulse.
		if (GameObject.FindGameObjectWithTag("PProfile").GetComponent<PlayerProfile>().levelsBeaten >=unlockedAt){
			renderer.enabled = true;
			if (!decreasing){
				timer += Time.deltaTime;
			}
			if (decreasing){
				timer -= Time.deltaTime;
			}
			if (1*(timer/MaxTime)*.5f <= 0.0f){
				decreasing = false;
			}
			if (1*(timer/MaxTime)*.25f >= 0.3f){
				decreasing = true;
			}
			
			Color temp = renderer.material.GetColor ("_TintColor");
			
			renderer.material.SetColor ("_TintColor", new Color(temp.r, temp.g, temp.b, 1 * (timer/MaxTime)*.25f));
			
			if (Input.GetMouseButton(0)){
				Application.LoadLevel(int.Parse(name));
			}
		} else {
			if (Input.GetMouseButton(0)){
				Debug.Log("Can't Load Stage");
			}
		}

	}	
	void OnMouseExit(){
		renderer.enabled = false;
		timer = 0;
	}
}
