/*
 * Enlarges the achievements button by 10% on hover. On a left press while MainMenu's mouse lock is
 * clear, it plays the click, sets the lock and opens the achievements screen. GameManager is
 * searched for each frame until found.
 */
using UnityEngine;

public class MenuAchievementButton : MonoBehaviour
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
		if(Input.GetMouseButton(0) && !mainMenu.GetComponent<MainMenu>().GetMouseLock()){
			gameMan.GetComponent<ButtonClick>().PlayClick();
			mainMenu.GetComponent<MainMenu>().SetMouseLock(true);
			mainMenu.GetComponent<MainMenu>().LoadAchievements();
		}
	}
	
	void OnMouseExit(){
		transform.localScale	= scale;
	}
}
