/*
 * Fades an achievement object by its height. While it is parented to an object named "List",
 * Update sets the material's alpha from its world y every frame. UnLock swaps in the unlocked
 * material. Start saves the starting tint, and every later color reuses its RGB.
 */
using UnityEngine;

public class Achievement : MonoBehaviour {

	public Material unlocked;
	private Material original;
	private Color tint;
	private Color finalTint;

	// Use this for initialization
	void Start () {
		original  = renderer.material;	
		tint = renderer.material.GetColor ("_Color");
		renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, 0.75f));
	}

	void Update(){

		if (transform.parent && transform.parent.name=="List") {
			if(transform.position.y < -3.0f){
				// Below -3 the alpha fades out over one unit: y = -3.5 gives 4 - 3.5 = 0.5, halved
				// to 0.25; at -4 or lower it clamps to 0. At -3 it gives 0.5, matching the middle
				// band.
				float final = 4.0f + transform.position.y;
				if(final<0){
					final=0;
				}
				else{
					final = final*(0.5f/1);
				}
				renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, final));
			}
			else if(transform.position.y > 2.2f){
				// Above 2.2: y = 3.0 gives 4 - 3.0 - 0.8 = 0.2, halved to 0.1; from y = 3.2 up it
				// is 0. At 2.2 it gives 0.5, so the bands join.
				float final = 4.0f - transform.position.y - 0.8f;
				if(final<0){
					final=0;
				}
				else{
					final = final*(0.5f/1);
				}
				renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, final));
			}
			else{
				renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, 0.5f));
			}
		}
	}

	/// <summary>
	/// Alpha is 1 between -3 and 3 and 4 - |y| beyond, without Update's halving; while under
	/// "List", the next Update overwrites it.
	/// </summary>
	public void UnLock(){
		renderer.material = unlocked;
		renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, 1.0f));
		if(transform.position.y < -3.0f){
			float final = 4.0f + transform.position.y;
			if(final<0){
				final=0;
			}
			else{
				final/=1;
			}
			renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, final));
		}
		else if(transform.position.y > 3.0f){
			float final = 4.0f - transform.position.y;
			if(final<0){
				final=0;
			}
			else{
				final/=1;
			}
			renderer.material.SetColor ("_Color", new Color (tint.r, tint.g, tint.b, final));
		}
	}
	
}
