/*
 * Enlarges the options button by 10% on hover. While the left button is held over it, it plays the
 * click, sets MainMenu's mouse lock and opens the options screen. GameManager is looked up each
 * frame until found.
 */
using UnityEngine;

public class MenuOptionsButton : MonoBehaviour
{
	GameObject gameMan;
	GameObject mainMenu;
	Vector3 scale;
	
	// Use this for initialization
	void Start()
	{
		mainMenu	= GameObject.Find("MainMenu");
		scale		= transform.localScale;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(!gameMan){
			gameMan	= GameObject.Find("GameManager");
		}
	}
	
	void OnMouseOver(){
		transform.localScale = scale * 1.1f;
		if(Input.GetMouseButton(0)){
			gameMan.GetComponent<ButtonClick>().PlayClick();
			mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
			mainMenu.GetComponent<MainMenu>().LoadOptions();
		}
	}
	
	void OnMouseExit(){
		transform.localScale	= scale;
	}
}
