using UnityEngine;

public class CustomGlow : MonoBehaviour {
	
	float timer;
	bool decreasing;
	public Material purpGlow;
	public bool purpleOn;
	public Material greenGlow;
	public bool greenOn;
	float MaxTime = 2.0f;
	
	// Use this for initialization
	void Start () {
		decreasing = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Each flag puts its material on once and is then cleared, so the copy that the tint
		// below makes is not made anew every frame.
		if (purpleOn) {
			renderer.material = purpGlow;		
			purpleOn = false;
		}

		// Checked after purple, so green wins when both flags are set.
		if (greenOn) {
			renderer.material = greenGlow;		
			greenOn = false;
		}

		if (!decreasing){
			timer += Time.deltaTime;
		}
		
		if (decreasing){
			timer -= Time.deltaTime;
		}	
		if (1 * (timer/MaxTime) * 0.5f <= 0.0f)
			decreasing = false;
		// The glow pulses every frame without hover, turning around at alpha 0.3 (timer 2.4 s).
		if (1 * (timer/MaxTime) * 0.25f >= 0.3f)
			decreasing = true;
		Color temp = renderer.material.GetColor("_TintColor");
		// End tiles use a fixed red tint. Other tiles keep their material's tint colour.
		if(transform.parent.gameObject.GetComponent<Tile>().type==tileType.end)
			renderer.material.SetColor("_TintColor", new Color(1.0f,0.0f,0.08f,1 * (timer/MaxTime) * 0.25f));
		else
			renderer.material.SetColor("_TintColor", new Color(temp.r,temp.g,temp.b,1 * (timer/MaxTime) * 0.25f));		
		
	}
}
