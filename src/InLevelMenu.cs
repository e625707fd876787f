using UnityEngine;
 
public class InLevelMenu : MonoBehaviour 
{

	void Start()
	{
		//move this further down - credit screen
		transform.position = new Vector3 (0, -11.73907f, 0);
	}
	
	void Update()
	{

	}

	void OnGUI()
	{

	}
}
