/*
 * Other half of the pair with MusicOff; it starts selected with its standard material and shows
 * altMat when deselected, the reverse of MusicOff's materials. Clicking while deselected plays the
 * click, reselects it, deselects MusicOff via Trigger and resumes music. If muteMusic is set on
 * the frame GameManager is first found, it starts deselected.
 */
using UnityEngine;

public class MenuMusicButtonOn : MonoBehaviour
{
	public Material altMat;
	Material stndMat;
	Vector3 scale;
	GameObject gameMan;
	GameObject musicOff;
	bool active;
	
	// Use this for initialization
	void Start()
	{
		scale		= transform.localScale;
		active		= true;
		stndMat		= renderer.material;
		musicOff	= GameObject.Find("MusicOff");
	}
	
	// Update is called once per frame
	void Update()
	{
		if(!gameMan){
			gameMan	= GameObject.Find("GameManager");
			if(gameMan && gameMan.GetComponent<GameManager>().muteMusic){
				active			= false;
				renderer.material	= altMat;
			}
		}
	}
	
	void OnMouseOver(){
		transform.localScale = scale * 1.1f;
		if(Input.GetMouseButton(0) && !active){
			gameMan.GetComponent<ButtonClick>().PlayClick();
			active				= true;
			renderer.material	= stndMat;
			musicOff.GetComponent<MenuMusicButtonOff>().Trigger();
			if(gameMan){
				gameMan.GetComponent<GameManager>().PlayMusic();
			}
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
