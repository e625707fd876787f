using UnityEngine;

/// <summary>
/// Lives across scene loads and holds progress, achievement flags and session stats; achievements
/// are checked every GUI event and shown on the menu only when the MainMenu scene is loaded.
/// </summary>
public class PlayerProfile : MonoBehaviour
{	
	public string name;
	public bool firstPlay;
	public int levelsBeaten;
	
	//-- for achievements
	public GameObject achievPFB;
	
	private GameObject achievement;
	private float achievTimer;
	//-------------------
	
	// stat counter
	public int tileRotations;
	public int alternateSolutions;
	public int developerSolutions;
	
	// misc achievements
	public bool Compulsive; // solve 20 on techdash
	public bool NitPicker; // Solve 40 on techdash
	public bool Perfectionist; // Solve 60 on techdash
	public bool OCD; // Solve all 100 tech tiles on techdash
	
	public bool Warped; // Solve 20 warped tiles
	public bool Crooked; // solve 40 warped tiles
	public bool StraightShooter; // Solve 60 warped Tiles
	
	public bool RoundTheWorld; /// Complete 1 level from each map
	
	
	// Rotation Achievments
	public bool Stumped; // Choose wrong answer 20 different times
	public bool RightHandTurn; // Rotate tiles 200 times in total (any direction)
	
	// Alt Solution Achievements
	public bool SmarterThanDevs; // - Solve 1 alternate solution
	public bool WaySmarterThanDevs; // - Solve 25 alternate solutions
	public bool MasterMind; // - Solve 50 alternate solutions
	
	public bool NeverGiveUp; // Solve 10 levels without a restart
	
	public bool Frenzy; 	// - Solve 10 levels in a row
	public bool Manic; 		// - Solve 20 levels in a row
	public bool Dedication;	// - Solve 30 levels in a row
	
	public bool QualifiedDriver; //Solve 10 levels under the min
	public bool TryTryAgain; 	// - Solve 5 solutions of any 1 puzzle
	
	public bool StuckWithIt;	// Solve a Level that has been restarted 5 times
	
	
	// Tracker ints for achievments
	public int under5MinSolutions;
	public int under7MinSolutions;
	public int timedSolutions;
	
	
	//------ Setup for achievment unlocking
	// all of the materials needed 
	public Material CompulsiveMaterial; // solve 20 on techdash
	public Material NitPickerMaterial; // Solve 40 on techdash
	public Material PerfectionistMaterial; // Solve 60 on techdash
	public Material OCDMaterial; // Solve all 100 tech tiles on techdash
	
	public Material WarpedMaterial; // Solve 20 warped tiles
	public Material CrookedMaterial; // solve 40 warped tiles
	public Material StraightShooterMaterial; // Solve 60 warped Tiles
	
	public Material RoundTheWorldMaterial; /// Complete 1 level from each map
	
	
	// Rotation Achievments
	public Material StumpedMaterial; // Choose wrong answer 20 different times
	public Material RightHandTurnMaterial; // - Rotate tiles 200 times in total (any direction)
	
	// Alt Solution Achievements
	public Material SmarterThanDevsMaterial; // - Solve 1 alternate solution
	public Material WaySmarterThanDevsMaterial; // - Solve 25 alternate solutions
	public Material MasterMindMaterial; // - Solve 50 alternate solutions
	
	public Material NeverGiveUpMaterial; // Solve 10 levels without a restart
	
	public Material FrenzyMaterial; 	// - Solve 10 levels in a row
	public Material ManicMaterial; 		// - Solve 20 levels in a row
	public Material DedicationMaterial;	// - Solve 30 levels in a row
	
	public Material QualifiedDriverMaterial; //Solve 10 levels under the min
	public Material TryTryAgainMaterial; 	// - Solve 5 solutions of any 1 puzzle
	
	public Material StuckWithItMaterial;	// Solve a Level that has been restarted 5 times
	
	
	/// <summary>
	/// Screen index starts at 0 in Start and is only changed through the Set and Mod methods below,
	/// which do no range check.
	/// </summary>
	private int currentNarrScreen;	//purposely non-static
	
	// Stores Status of all levels in the game.
	// 0 = locked
	// 1 = unlocked
	// 2 = completed
	private LevelData[] userLevelData;		//purposely non-static
	
	// ---------- Stats Collection (between play ons) ------------------------------
	private int sessionLevelsCompleted;
	private float sessionLength;
	private string sessionLastLevel;
	//------------------------------------------------------------------------
	
	private GameObject manager;
	private GameObject mainMenu;
	
	void Start ()
	{
		// Without this the profile would be destroyed on the next scene load and every flag,
		// counter and level record would reset.
		DontDestroyOnLoad(this.gameObject);
		
		achievement = null;
		achievTimer = 0;			// reset on level load, don't save it statewise
		
		currentNarrScreen = 0;		// starts at the title screen
		
		// Looked up only once here; CheckForAchievements reads GameManager through this reference,
		// so a manager missing at Start makes those checks throw.
		manager = GameObject.FindGameObjectWithTag("GameManager");
		
		// Intialize userLevelData
		userLevelData = new LevelData[120];
		
		sessionLevelsCompleted = 0;
		sessionLength = 0f;
		sessionLastLevel = string.Empty;
	}
	
	void Update ()
	{
		sessionLength += Time.deltaTime;
		
		
		// Runs every frame on the menu, so each earned achievement is found by name and unlocked
		// again each frame; a missing object with that name throws there.
		if(Application.loadedLevelName == "MainMenu")
		{
			unLockAchievements();
		}
		
		if(achievTimer > 0)
		{
			achievTimer -= Time.deltaTime;
		}
		
		
		// Fade starts only after the 3 second hold runs out, then alpha drops by deltaTime each
		// frame, so a full alpha of 1 fades in about one second.
		if(achievTimer < 0 && achievement != null)
		{
			float newAlpha = achievement.renderer.material.color.a - Time.deltaTime;
		
			Color newColor = new Color(achievement.renderer.material.color.r,
									   achievement.renderer.material.color.g,
									   achievement.renderer.material.color.b,
									   newAlpha);
				
			achievement.renderer.material.color = newColor;
			
			// The timer goes back to 0 here so the fade branch stops once the pop-up is gone.
			if(newAlpha <= 0)
			{
			Destroy(achievement);
			achievTimer = 0;
			}
		}
	}
	
	
	void OnGUI()
	{
		// OnGUI can run several times per frame, so every check below is guarded by its flag to
		// pop each achievement once.
		CheckForAchievements();
	}
	
	void CheckForAchievements()
	{
		// game achievments
		if(levelsBeaten == 51 && RoundTheWorld == false)
		{
			RoundTheWorld = true;
			PopUpAchievement(RoundTheWorldMaterial);
		}
		
		if(manager.GetComponent<GameManager>().solutionAttempts >= 5 && TryTryAgain == false)
		{
            // This label is drawn only on the one GUI pass where the award is earned, so it
            // flashes for a single event.
            GUI.Label(new Rect(0, 0, 100, 15), "Try Try Again Earned");
			TryTryAgain = true;
			PopUpAchievement(TryTryAgainMaterial);
		}
		
		if(tileRotations >= 200 && RightHandTurn == false)
		{
			RightHandTurn = true;
			PopUpAchievement(RightHandTurnMaterial);
		}
		
		if(manager.GetComponent<GameManager>().nonRestartSolves >= 10 && NeverGiveUp == false)
		{
			NeverGiveUp = true;
			PopUpAchievement(NeverGiveUpMaterial);
		}
		
		// Developer solutions
		switch(developerSolutions)
		{
			case 20:
				if(Compulsive == false)
				{
					Compulsive = true;
					PopUpAchievement(CompulsiveMaterial);
				}
				break;
			case 40:
				if(NitPicker == false)
				{
					NitPicker = true;
					PopUpAchievement(NitPickerMaterial);
				}
				break;
			
			case 60:
				if(Perfectionist == false)
				{
					Perfectionist = true;
					PopUpAchievement(PerfectionistMaterial);
				}
				break;
			
			case 100:
				if(OCD == false)
				{
					OCD = true;
					PopUpAchievement(OCDMaterial);
				}
				break;
		}
		
		// alt Solutions
		switch(alternateSolutions)
		{
			case 1:
				if(SmarterThanDevs == false)
				{
					SmarterThanDevs = true;
					PopUpAchievement(SmarterThanDevsMaterial);
				}
				break;
		
			case 25:
				if(WaySmarterThanDevs == false)
				{
					WaySmarterThanDevs = true;
					PopUpAchievement(WaySmarterThanDevsMaterial);
				}
				break;
			case 50:
				if(MasterMind == false)
				{
					MasterMind = true;
					PopUpAchievement(MasterMindMaterial);
				}
				break;
		}
		
		
		// Same exact-count rule applies to the streak: 10, 20 and 30 must each be hit while this
		// runs.
		switch(manager.GetComponent<GameManager>().continousSolves)
		{
			case 10:
				if(Frenzy == false)
				{
					Frenzy = true;
					PopUpAchievement(FrenzyMaterial);
				}
				break;
		
			case 20:
				if(Manic == false)
				{
					Manic = true;
					PopUpAchievement(ManicMaterial);
				}
				break;
		
			case 30:
				if(Dedication == false)
				{
					Dedication = true;
					PopUpAchievement(DedicationMaterial);
				}
				break;
		}
	}
	
	/// <summary>
	/// A second award before the first fades destroys the older pop-up and takes its place.
	/// </summary>
	void PopUpAchievement(Material mat)
	{
		if(achievement != null)
		{
			Destroy(achievement);
		}
		achievement =  (GameObject)Instantiate(achievPFB, new Vector3(-1f, -10.82178f, -5.820146f),  Quaternion.identity);
		achievement.renderer.material = mat;
		// Parenting to the main camera keeps the pop-up fixed in view while the camera moves.
		achievement.transform.parent = Camera.main.transform;
		// Seconds the pop-up holds at full alpha before Update starts fading it.
		achievTimer = 3;
	}
	
	/// <summary>
	/// Each string must match a scene object name exactly, such as "Nit-Picker" for NitPicker.
	/// </summary>
	void unLockAchievements()
	{
		if(Compulsive)
		{
			GameObject.Find("Compulsive").GetComponent<Achievement>().UnLock();
		}
		if(NitPicker)
		{
			GameObject.Find("Nit-Picker").GetComponent<Achievement>().UnLock();
		}
		if(Perfectionist)
		{
			GameObject.Find("Perfectionist").GetComponent<Achievement>().UnLock();
		}
		if(OCD)
		{
			GameObject.Find("OCD").GetComponent<Achievement>().UnLock();
		}
		if(RightHandTurn)
		{
			GameObject.Find("RightHandTurn").GetComponent<Achievement>().UnLock();
		}
		if(SmarterThanDevs)
		{
			GameObject.Find("SmarterThanDevelopers").GetComponent<Achievement>().UnLock();
		}
		if(WaySmarterThanDevs)
		{
			GameObject.Find("WaySmarterThanDevelopers").GetComponent<Achievement>().UnLock();
		}
		if(MasterMind)
		{
			GameObject.Find("MasterMind").GetComponent<Achievement>().UnLock();
		}
		if(NeverGiveUp)
		{
			GameObject.Find("NeverGiveUp").GetComponent<Achievement>().UnLock();
		}
		if(Frenzy)
		{
			GameObject.Find("Frenzy").GetComponent<Achievement>().UnLock();
		}
		if(Manic)
		{
			GameObject.Find("Manic").GetComponent<Achievement>().UnLock();
		}
		if(Dedication)
		{
			GameObject.Find("Dedication").GetComponent<Achievement>().UnLock();
		}
		
		if(TryTryAgain)
		{
			GameObject.Find("TryTryAgain").GetComponent<Achievement>().UnLock();
		}
		if(StuckWithIt)
		{
			GameObject.Find("StuckWithIt").GetComponent<Achievement>().UnLock();
		}
	}
	
	//*********************************************
	// Store/Retrieve Current Narrative Screen
	//********************************************
	public int GetCurrentNarrScreen()
	{
		return currentNarrScreen;
	}
	
	public void SetCurrentNarrScreen(int inValue)
	{
		currentNarrScreen = inValue;
	}	
	
	public void ModCurrentNarrScreen(int modValue)
	{
		currentNarrScreen += modValue;
	}
	
	// Store/Retrieve LevelData Array
	//*******************
	public LevelData[] GetLevelData()
	{
		return(userLevelData);
	}
	
	public void SetLevelData(LevelData[] inUserLevelData)
	{
		userLevelData = inUserLevelData;
	}
	
	// SetSingleLevelStatus must be called by the level, as a result of bestTime needing to be saved into the struct bestTime call.
	
	//*********************************************
	// Set An Individual Levels Data
	//*******************	****************************
	public void SetSingleLevelStatus(string inName, int inLevel, int inStatus, float inNewBestTime, int inRestarts)
	{
		//Passing in the level number, but storing an array.  The extra -1 converts it from a level number to an array index.
		userLevelData[inLevel-1].name = inName;
		
		userLevelData[inLevel-1].status = inStatus;
		
		// A bestTime of 0 marks a level never timed, so the first time is stored even if large.
		if(userLevelData[inLevel-1].bestTime > inNewBestTime || userLevelData[inLevel-1].bestTime == 0) // Compare time against the bestTime set for the level
		{
			userLevelData[inLevel-1].bestTime = inNewBestTime; // if the level has a bestTime of 0, she's never been been played before, so store the current time regardless of if it's better or not.
			// Restarts are kept only with a new best time, so they describe the best run.
			userLevelData[inLevel-1].restarts = inRestarts;
		}
		
		// Completions count every call, whether or not the time improved.
		userLevelData[inLevel-1].completions++; // increment 
	}
	
	
	//*********************************************
	// Generate a level status array to pass into the main menu
	//****************************	******
	public int[] GetLevelStatus()
	{
		// Fixed at 120 to match the array made in Start; a shorter array from SetLevelData throws
		// here.
		int[] tempStatus = new int[120];
		
		for(int i = 0; i < 120; i++)
		{
			tempStatus[i] = userLevelData[i].status;
		}
		
		return(tempStatus);
	}	
	
	
	//*********************************************
	// Stats Getters and Modifers
	//*******************	****************************
	public int GetSessionLevelsCompleted()
	{
		return sessionLevelsCompleted;
	}
	
	public float GetSessionLength()
	{
		return sessionLength;
	}
	
	public string GetSessionLastLevel()
	{
		return sessionLastLevel;
	}
	
	public void IncSessionLevelsCompleted()
	{
		sessionLevelsCompleted++;
	}
	
	public void SetSessionLastLevel(string inLastLevel)
	{
		sessionLastLevel = inLastLevel;
	}
	
	//*********************************************
	// Cheat function to open up the game
	//*******************	****************************
	public void OpenAllLevels()
	{
		if(!mainMenu)
		{
			mainMenu = GameObject.Find("MainMenu");
		}
		
		int[] tempSectionLevelStart = mainMenu.GetComponent<MainMenu>().GetSectionLevelStart();
		int[] tempSectionLevelEnd = mainMenu.GetComponent<MainMenu>().GetSectionLevelEnd();
		int totalSelections = mainMenu.GetComponent<MainMenu>().GetTotalSections();
		
		// Level numbers are 1-based, so this is the array index of the first level of the first
		// section.
		int count = tempSectionLevelStart[0] - 1;
			
		for(int section = 0; section < totalSelections; section++)
		{
			// Inclusive range: a section from 11 to 20 gives 20 - 10 = 10 levels.
			int totalLevelsInSection = tempSectionLevelEnd[section] - (tempSectionLevelStart[section] - 1); /// Total number of levels in the selection
			
			for(int i = 1; i <= totalLevelsInSection; i++)
			{
				// Names are built as section index then 1-based position, e.g. "0-1" for the first
				// level of the first section.
				userLevelData[count].name = section + "-" + i;
				userLevelData[count].status = 2; //completed status
				
				count++;
			}
		}
	}
}
