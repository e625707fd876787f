/*
 * Sound counterpart of the music off button, paired by name with SoundOn. While unselected, a
 * click selects it, shows altMat, deselects SoundOn through Trigger and sets GameManager's
 * muteSounds field directly; no click sound is played here. It starts selected if muteSounds is
 * set on the frame GameManager is first found.
 */
using UnityEngine;

public class MenuSoundButtonOff : MonoBehaviour
{
	public Material altMat;
	Material stndMat;
	Vector3 scale;
	GameObject gameMan;
	GameObject soundOn;
	bool active;
	
	// Use this for initialization
	void Start()
	{
		scale		= transform.localScale;
		active		= false;
		stndMat		= renderer.material;
		soundOn		= GameObject.Find("SoundOn");
	}
	
	// Update is called once per frame
	void Update()
	{
		if(!gameMan){
			gameMan	= GameObject.Find("GameManager");
			if(gameMan && gameMan.GetComponent<GameManager>().muteSounds){
				active			= true;
				renderer.material	= altMat;
			}
		}
	}
	
	void OnMouseOver(){
		transform.localScale = scale * 1.1f;
		if(Input.GetMouseButton(0) && !active){
			active				= true;
			renderer.material	= altMat;
			soundOn.GetComponent<MenuSoundButtonOn>().Trigger();
			if(gameMan){
				gameMan.GetComponent<GameManager>().muteSounds 				= true;
			}
		}
	}
	
	void OnMouseExit(){
		transform.localScale	= scale;
	}
	
	public void Trigger(){
		active				= false;
		renderer.material	= stndMat;
	}
}
