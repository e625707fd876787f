/*
 * Enlarges this button by 10% on hover. While the left button is held over it, it plays the click,
 * sets MainMenu's mouse lock and loads build index 4 directly, the first level of section 1.
 */
using UnityEngine;

public class MenuPlayLevelOne : MonoBehaviour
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
			Application.LoadLevel(4);
		}
	}
	
	void OnMouseExit(){
		transform.localScale	= scale;
	}
}
