/*
 * Paired with SoundOff; it starts selected with its standard material and switches to altMat when
 * SoundOff deselects it via Trigger. Clicking while deselected reselects it, clears GameManager's
 * muteSounds and then plays the click. If muteSounds is set on the frame GameManager is first
 * found, it starts deselected.
 */
using UnityEngine;

public class MenuSoundButtonOn : MonoBehaviour
{
	public Material altMat;
	Material stndMat;
	Vector3 scale;
	GameObject gameMan;
	GameObject soundOff;
	bool active;
	
	// Use this for initialization
	void Start()
	{
		scale		= transform.localScale;
		active		= true;
		stndMat		= renderer.material;
		soundOff	= GameObject.Find("SoundOff");
	}
	
	// Update is called once per frame
	void Update()
	{
		if(!gameMan){
			gameMan	= GameObject.Find("GameManager");
			if(gameMan && gameMan.GetComponent<GameManager>().muteSounds){
				active			= false;
				renderer.material	= altMat;
			}
		}
	}
	
	void OnMouseOver(){
		transform.localScale = scale * 1.1f;
		if(Input.GetMouseButton(0) && !active){
			active				= true;
			renderer.material	= stndMat;
			soundOff.GetComponent<MenuSoundButtonOff>().Trigger();
			if(gameMan){
				gameMan.GetComponent<GameManager>().muteSounds 				= false;
			}
			gameMan.GetComponent<ButtonClick>().PlayClick();
		}
	}
	
	void OnMouseExit(){
		transform.localScale	= scale;
	}
	
	public void Trigger(){
		active				= false;
		renderer.material	= altMat;
	}
}
