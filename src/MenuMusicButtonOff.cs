/*
 * One half of a music button pair, linked by name to MusicOn; active marks this button as the
 * selected state, shown with altMat, while the standard material means unselected. Clicking it
 * while unselected selects it, deselects MusicOn through Trigger, pauses music and plays the
 * click. Update searches for GameManager until found and checks muteMusic once on that frame,
 * selecting this button if music is muted.
 */
using UnityEngine;

public class MenuMusicButtonOff : MonoBehaviour
{
	public Material altMat;
	Material stndMat;
	Vector3 scale;
	GameObject gameMan;
	GameObject musicOn;
	bool active;
	
	// Use this for initialization
	void Start()
	{
		scale		= transform.localScale;
		active		= false;
		stndMat		= renderer.material;
		musicOn		= GameObject.Find("MusicOn");
	}
	
	// Update is called once per frame
	void Update()
	{
		if(!gameMan){
			gameMan	= GameObject.Find("GameManager");
			if(gameMan && gameMan.GetComponent<GameManager>().muteMusic){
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
			musicOn.GetComponent<MenuMusicButtonOn>().Trigger();
			if(gameMan){
				gameMan.GetComponent<GameManager>().PauseMusic();
				gameMan.GetComponent<ButtonClick>().PlayClick();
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
