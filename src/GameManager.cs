/*
 * Keeps one manager object alive across scene loads to run the menus, the puzzle timer and the
 * music. Each frame, Update finds scene objects that are not yet cached, creates any missing menu
 * prefab as a child of the main camera, and opens the escape menu on Escape. In scenes with an
 * index above 3 it shows the win menu once the camera's Level reports solved. The puzzle timer
 * runs from timerStart and timerStop and is drawn in OnGUI. menuLock is shared with InGameMenu,
 * which sets it on open and close, and Update also clears it when inGameMenuTimer runs out.
 */
using UnityEngine;
using System.Xml.Serialization;

public class GameManager : MonoBehaviour 
{
	private const float INGAME_MENU_TIME = .75f;
	//settings instances
	public bool clickToRotate;
	
	public bool muteMusic;
	public bool muteSounds;
	
	public int solutionAttempts;
	public int continousSolves;
	public int nonRestartSolves;

	public AudioClip song2;
	public AudioClip song3;

	public Material menu2;
	public Material menu3;
	public Material currentMainMenu;

	public GameObject escMenuPFB;
	public GameObject winMenuPFB;
	public GameObject failMenuPFB;
	public GameObject retryMenuPFB;
	public GameObject helpMenuPFB;
	private GameObject helpMenu;
	private GameObject helpMenuObj;

	public GameObject narr02PFB;
	private GameObject narr02;
	private GameObject narr02Obj;

	private GameObject mainMenu;
	public GameObject escMenu;
	private GameObject winMenu;
	public GameObject failMenu;
	private GameObject tooltip;

	public GameObject retryMenu;

	public float winTimeDelay;

	private float winTimer;

	public Font timerFont;
	private bool timerMode;
	private bool timerDisplay;
	private bool timerStart;
	private bool timerStop;
	private float timeUsed;
	private GUIStyle timerStyle;

	private string lastLevel;

	private bool narrativeFade;

	private bool menuLock;
	private bool rightMouseLock;

	private float inGameMenuTimer;

	private bool unpause;
	
	//Globals
	private GameObject levelObj;
	private GameObject pProfile;

	//PurchaseScreens
	private GameObject levelPurchaseFullGame;
	private GameObject sectionPurchaseFullGame;

	// Use this for initialization
	void Start() 
	{
		// The manager and its audio are kept across scene loads, so every cached reference below
		// may point to a destroyed object after a load; Update checks each one and finds or
		// rebuilds it.
		DontDestroyOnLoad(this.gameObject);
		DontDestroyOnLoad(this.audio);

		clickToRotate = false;
		
		muteMusic = false;
		muteSounds = false;

		unpause = false;

		timerMode = true;
		timerStart = false;
		timerStop = false;
		timerDisplay = true;
		timeUsed = 0.0f;

		lastLevel = string.Empty;

		SetTimerStyle();
		// The win countdown starts full, so the win menu waits winTimeDelay seconds after a solve.
		winTimer = winTimeDelay;

		narrativeFade = false;
		
		menuLock = false;
		rightMouseLock = false;
	}
	
	// Update is called once per frame
	void Update()
	{
		// Unity's overloaded bool test is false for destroyed objects, so these lookups run again
		// after each scene change until a match is found.
		if (!levelPurchaseFullGame)
		{
			levelPurchaseFullGame = GameObject.Find("LevelPurchaseFullGame");
		}
		if (!sectionPurchaseFullGame)
		{
			sectionPurchaseFullGame = GameObject.Find("SectionPurchaseFullGame");
		}

		//globals
		if (!levelObj)
		{
			levelObj = GameObject.Find("Level"); 
		}
		if (!pProfile)
		{
			pProfile = GameObject.FindGameObjectWithTag("PProfile");
		}

		// The countdown only runs while positive; the frame it reaches zero or below releases
		// menuLock, and it then stays idle until SetInGameMenuTimer gives it a new value.
		if (inGameMenuTimer > 0)
		{
			inGameMenuTimer -= Time.deltaTime;

			if (inGameMenuTimer <= 0)
			{
				menuLock = false;
			}
		}

		// The menus are created before the Escape and win checks below, so those checks can call
		// GetComponent on them in the same frame.
		if (!escMenu)
		{
			escMenu = (GameObject)Instantiate(escMenuPFB, new Vector3(0, .5f, 0), Quaternion.identity);
			escMenu.transform.parent = Camera.main.transform;
		}
		if (!winMenu)
		{
			winMenu = (GameObject)Instantiate(winMenuPFB, new Vector3(0, .6f, 0), Quaternion.identity);
			winMenu.transform.parent = Camera.main.transform;
		}
		if (!failMenu)
		{
			failMenu = (GameObject)Instantiate(failMenuPFB, new Vector3(0, .5f, 0), Quaternion.identity);
			failMenu.transform.parent = Camera.main.transform;
			// InGameMenu.Activate looks for this exact name to apply its extra sideways shift.
			failMenu.gameObject.name = "FailMenu";
		}
		if (!retryMenu)
		{
			retryMenu = (GameObject)Instantiate(retryMenuPFB, new Vector3(0, .5f, 0), Quaternion.identity);
			retryMenu.transform.parent = Camera.main.transform;
		}
		// A right mouse lock lasts only while the right button is held, because it is cleared on
		// any frame the button is up.
		if(!Input.GetMouseButton(1))
			rightMouseLock = false;
		if(!helpMenu)
		{
			helpMenu = (GameObject)Instantiate(helpMenuPFB, new Vector3(0, 0.35f, 0), Quaternion.identity);
			
			helpMenu.transform.Rotate(Vector3.right, 90);
			helpMenu.transform.Rotate(Vector3.back, 180);
			
			helpMenu.transform.parent = Camera.main.transform;
			helpMenu.gameObject.name = "Level1Help";
			
			// The help object is looked up by the name just given to it, and it is hidden right
			// after its start position is stored.
			helpMenuObj = GameObject.Find("Level1Help");
			helpMenuObj.GetComponent<Level1Help>().SetInitPosition();
			
			// Disable Help Mesh
			helpMenuObj.GetComponent<Level1Help>().Deactivate();
		}
		if(!narr02)
		{
			narr02 = (GameObject)Instantiate(narr02PFB, new Vector3(0, 0.35f, 0), Quaternion.identity);
			
			narr02.transform.Rotate(Vector3.right, 90);
			narr02.transform.Rotate(Vector3.back, 180);
			
			narr02.transform.parent = Camera.main.transform;
			narr02.gameObject.name = "Level2Help";
			
			narr02Obj = GameObject.Find("Level2Help");
			narr02Obj.GetComponent<Level2Help>().SetInitPosition();
			
			// Disable Help Mesh
			narr02Obj.GetComponent<Level2Help>().Deactivate();
			
		}
		// Opening the escape menu also pauses the puzzle timer.
		if (Input.GetKey(KeyCode.Escape) && !escMenu.GetComponent<InGameMenu>().active)
		{
			escMenu.GetComponent<InGameMenu>().Activate();
			SetTimerStop(true);
		}
		// The win countdown only runs in scenes with a build index of 4 or more; in the others the
		// timer is reset every frame.
		if (Application.loadedLevel > 3)
		{
			if (Camera.main.GetComponent<Level>().solved)
			{
				// The countdown pauses while the win menu is open and is refilled when the menu
				// opens, so the next solve waits the full delay again.
				if (winTimer >= 0 && !winMenu.GetComponent<InGameMenu>().active)
				{
					winTimer -= Time.deltaTime;
				}
				if (!winMenu.GetComponent<InGameMenu>().active && winTimer <= 0)
				{
					winMenu.GetComponent<InGameMenu>().Activate();
					winTimer = winTimeDelay;
					
					menuLock = true;
				}
			}
		}
		else
		{
			ResetTimer();
		}
		
		if(timerMode)
		{
			// The timer starts by itself in any scene whose name begins with a digit, except the
			// scenes named in this list, where StartTimer or SetTimerStart must start it.
			if(  (IsPuzzle() ) && (!timerStart) && 
			     (Application.loadedLevelName != "1-1") && (Application.loadedLevelName != "2-1") && 
			     (Application.loadedLevelName != "3-1") && (Application.loadedLevelName != "4-1") && 
			     (Application.loadedLevelName != "4_1")&& (Application.loadedLevelName != "5-1")) 
			{
				timerStart = true;
				timeUsed = 0.0f;
			}
			
			// Time adds up only after a start and while not stopped; ResetTimer sets it to zero
			// but leaves timerStart unchanged.
			if(timerStart && !timerStop)
			{
				timeUsed += Time.deltaTime;	
			}
		}
	}
	
	bool IsPuzzle()
	{
		// Returns true when the first character of the loaded scene name is a digit 0 to 9.
		if(Application.loadedLevelName.Substring(0,1) == "0" || Application.loadedLevelName.Substring(0,1) == "1" || Application.loadedLevelName.Substring(0,1) == "2" || Application.loadedLevelName.Substring(0,1) == "3" || Application.loadedLevelName.Substring(0,1) == "4" || Application.loadedLevelName.Substring(0,1) == "5" || Application.loadedLevelName.Substring(0,1) == "6" || Application.loadedLevelName.Substring(0,1) == "7" || Application.loadedLevelName.Substring(0,1) == "8" || Application.loadedLevelName.Substring(0,1) == "9")
		{
			return true;	
		}
		return false;
	}
	void LoginToProfile()
	{
	}
	
	void OnGUI()
	{
		if (IsPuzzle() && timerDisplay)
		{
			// Shown as whole minutes and zero-padded seconds; for example, 125.7 seconds gives 125
			// / 60 = 2 and 125 % 60 = 5, shown as "2:05".
			int minutes = ((int)timeUsed / 60);
			int seconds = ((int)timeUsed % 60);
			string temp = minutes.ToString() + ":" + seconds.ToString("D2");
			
			if (!levelObj)
			{
				levelObj = GameObject.Find("Level"); 
			}
			// The label is centred near the Level object's screen x (its left edge is 45 pixels to
			// the left) and sits 65 pixels from the top.
			GUI.Label(new Rect(((Camera.main.WorldToScreenPoint(levelObj.transform.position).x) - 45), 65, 100, 75), temp, timerStyle);
		}
	}
	
	/// <summary>
	/// Runs once from Start, so timerFont must be assigned before Start.
	/// </summary>
	void SetTimerStyle()
	{
		timerStyle = new GUIStyle();
		timerStyle.normal.textColor = Color.white;
		timerStyle.fontSize = 36;
		timerStyle.font = timerFont;
	}
	
	public void SetTimerStop(bool inTimerStop)
	{
		timerStop = inTimerStop;
	}
	
	public float GetTimeUsed()
	{
		return timeUsed;
	}
	
	public bool GetNarrativeFade()
	{
		return narrativeFade;
	}
	
	public void SetNarrativeFade(bool inFade)
	{
		narrativeFade = inFade;
	}

	public void ResetTimer()
	{
		timeUsed = 0.0f;	
		timerStop = false;
	}
	
	public void StartTimer()
	{
		timerStart = true;
		timeUsed = 0.0f;	
	}
	
	
	/// <summary>
	/// These four methods only switch the renderer of a purchase screen that Update found by name.
	/// </summary>
	public void ActivateLevelPurchaseFullGame()
	{
		levelPurchaseFullGame.renderer.enabled = true;
	}

	public void ActivateSectionPurchaseFullGame()
	{
		sectionPurchaseFullGame.renderer.enabled = true;
	}

	public void DeactivateLevelPurchaseFullGame()
	{
		levelPurchaseFullGame.renderer.enabled = false;
	}

	public void DeactivateSectionPurchaseFullGame()
	{
		sectionPurchaseFullGame.renderer.enabled = false;
	}

	public void PlayMusic()
	{
		muteMusic = false;
		// The clip depends on levelsBeaten: 60 to 82 selects song2 and 83 or more selects song3;
		// below 60 the current clip is kept. For example, 70 selects song2.
		if (pProfile.GetComponent<PlayerProfile>().levelsBeaten >= 60 && pProfile.GetComponent<PlayerProfile>().levelsBeaten <= 82 && audio.clip != song2)
		{
			audio.clip = song2;
		}
		if (pProfile.GetComponent<PlayerProfile>().levelsBeaten >= 83 && audio.clip != song3)
		{
			audio.clip = song3;
		}
		// Playback starts only when stopped, so calling this while music plays does not restart
		// it.
		if (!audio.isPlaying)
		{
			audio.Play();
		}
	}
	public void PauseMusic()
	{
		muteMusic = true;
		audio.Pause();
	}
	
	public bool GetMenuLock()
	{
		return menuLock;
	}
	
	public void SetMenuLock(bool inMenuLock)
	{
		menuLock = inMenuLock;
	}
	
	public bool GetRightMouseLock()
	{
		return rightMouseLock;
	}
	
	public void SetRightMouseLock(bool inRightMouseLock)
	{
		rightMouseLock = inRightMouseLock;
	}
	
	public float GetInGameMenuTimer()
	{
		return inGameMenuTimer;
	}
	
	public void SetInGameMenuTimer(float inTime)
	{
		inGameMenuTimer = inTime;
	}
	
	public void SetTimerStart(bool inTimerStart)
	{
		timerStart = inTimerStart;
	}
}
