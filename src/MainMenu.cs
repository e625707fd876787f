/*
 * Runs a menu scene built from several container objects and shows one at a time: the others are
 * moved to a y of OFFSCREEN and the chosen one to its own on-screen height. Separate button
 * scripts call the public Load and Back methods. These also record the current screen in location,
 * so Back knows which pair of containers to swap. Entering a section fills the twelve level slots
 * from fixed per-section tables, locks or unlocks them, and shows stars from the player profile.
 * Each swap sets mouseLock, and Update clears it once the left button is up, so buttons that check
 * GetMouseLock ignore a press still held from the previous screen.
 */
using UnityEngine;
using System.Collections.Generic;

public class MainMenu : MonoBehaviour
{
	/// <summary>
	/// Y positions at which each container is shown; hidden containers are parked at OFFSCREEN on y
	/// while keeping their x and z.
	/// </summary>
	private const float MENU_Y_IN				= 3.62789f;
	private const float SECTION_Y_IN			= 0.06804085f;
	private const float LEVEL_Y_IN				= -0.05149508f;
	private const float ACHIEVEMENT_Y_IN		= -1.75f;
	private const float OFFSCREEN				= 100;
	/// <summary>
	/// TOTAL_SECTIONS sizes the section button lists and per-section arrays; LEVEL_MAX is the
	/// number of level slots on the level screen, each slot having a button and a star at the same
	/// index.
	/// </summary>
	private const int TOTAL_SECTIONS			= 9;
	private const int LEVEL_MAX					= 12;
	GameObject pProfile;
	GameObject mainMenuContainer;
	GameObject sectionMenuContainer;
	GameObject sectionSlider;
	List<GameObject> sectionButtons;
	List<GameObject> sectionMiniButtons;
	GameObject levelMenuContainer;
	GameObject levelSectionIcon;
	List<GameObject> levelButtons;
	List<GameObject> levelStars;
	GameObject achievementMenuContainer;
	GameObject optionsMenuContainer;
	/// <summary>
	/// Indexed by section number minus one, so entry 0 holds section 1's first and last level
	/// numbers; the arrays have TOTAL_SECTIONS + 1 entries, and SetUpLevels fills only the first
	/// four.
	/// </summary>
	int[] sectionLevelStart;
	int[] sectionLevelEnd;
	int[] sectionTotalLevels;
	int[] sectionSolvedLevels;
	/// <summary>
	/// Current screen: 0 main, 1 sections, 2 levels, 3 achievements, 4 options; Back reads it to
	/// pick which containers to swap.
	/// </summary>
	int location;
	/// <summary>
	/// Set on every screen change and cleared by Update when the left button is up; button scripts
	/// read it through GetMouseLock.
	/// </summary>
	bool mouseLock;
	GameObject gameMan;
	
	// Use this for initialization
	void Start()
	{
		// Objects are found by name in the scene, so a renamed object leaves its field null.
		mainMenuContainer			= GameObject.Find("MainMenuContainer");
		sectionMenuContainer		= GameObject.Find("SectionMenuContainer");
		sectionSlider				= GameObject.Find("SectionSlider");
		// List order sets the index used everywhere else: Section1 is index 0, Level1 is slot 0
		// and Level1Star is that slot's star.
		sectionButtons				= new List<GameObject>();
		sectionButtons.Add (GameObject.Find ("Section1"));
		sectionButtons.Add (GameObject.Find ("Section2"));
		sectionButtons.Add (GameObject.Find ("Section3"));
		sectionButtons.Add (GameObject.Find ("Section4"));
		sectionButtons.Add (GameObject.Find ("Section5"));
		sectionButtons.Add (GameObject.Find ("Section6"));
		sectionButtons.Add (GameObject.Find ("Section7"));
		sectionButtons.Add (GameObject.Find ("Section8"));
		sectionButtons.Add (GameObject.Find ("Section9"));
		sectionMiniButtons				= new List<GameObject>();
		sectionMiniButtons.Add(GameObject.Find ("MiniSection1"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection2"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection3"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection4"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection5"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection6"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection7"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection8"));
		sectionMiniButtons.Add(GameObject.Find ("MiniSection9"));
		levelMenuContainer			= GameObject.Find("LevelMenuContainer");
		pProfile					= GameObject.Find("PlayerProfile");
		levelSectionIcon			= GameObject.Find("LevelSectionIcon");
		levelButtons				= new List<GameObject>();
		levelButtons.Add (GameObject.Find ("Level1"));
		levelButtons.Add (GameObject.Find ("Level2"));
		levelButtons.Add (GameObject.Find ("Level3"));
		levelButtons.Add (GameObject.Find ("Level4"));
		levelButtons.Add (GameObject.Find ("Level5"));
		levelButtons.Add (GameObject.Find ("Level6"));
		levelButtons.Add (GameObject.Find ("Level7"));
		levelButtons.Add (GameObject.Find ("Level8"));
		levelButtons.Add (GameObject.Find ("Level9"));
		levelButtons.Add (GameObject.Find ("Level10"));
		levelButtons.Add (GameObject.Find ("Level11"));
		levelButtons.Add (GameObject.Find ("Level12"));
		levelStars					= new List<GameObject>();
		levelStars.Add (GameObject.Find ("Level1Star"));
		levelStars.Add (GameObject.Find ("Level2Star"));
		levelStars.Add (GameObject.Find ("Level3Star"));
		levelStars.Add (GameObject.Find ("Level4Star"));
		levelStars.Add (GameObject.Find ("Level5Star"));
		levelStars.Add (GameObject.Find ("Level6Star"));
		levelStars.Add (GameObject.Find ("Level7Star"));
		levelStars.Add (GameObject.Find ("Level8Star"));
		levelStars.Add (GameObject.Find ("Level9Star"));
		levelStars.Add (GameObject.Find ("Level10Star"));
		levelStars.Add (GameObject.Find ("Level11Star"));
		levelStars.Add (GameObject.Find ("Level12Star"));
		achievementMenuContainer	= GameObject.Find("AchievementMenuContainer");
		optionsMenuContainer		= GameObject.Find("OptionsMenuContainer");
		location					= 0;
		// SetUpLevels fills the start and end tables that SetUpLevelMaterials and the two table
		// getters read.
		SetUpLevels();
		sectionTotalLevels			= new int[TOTAL_SECTIONS + 1];
		sectionSolvedLevels			= new int[TOTAL_SECTIONS + 1];
		// Section lock states are set once here, not each time the section screen opens.
		SetUpSectionMaterials();
		// Starts locked, so a button already held as the scene loads is ignored until it is
		// released.
		mouseLock					= true;
		gameMan						= GameObject.Find("GameManager");
		// GameManager may not exist yet; Update keeps searching for it each frame until it is
		// found.
		if(gameMan){
			gameMan.GetComponent<GameManager>().SetMenuLock(false);
			gameMan.GetComponent<GameManager>().SetRightMouseLock(false);
		}
	}
	
	// Update is called once per frame
	void Update()
	{
		// Checks the held state rather than a press event, so the lock lifts on the first frame in
		// which the left button is up.
		if(!Input.GetMouseButton(0)){
			mouseLock = false;
		}
		if(!gameMan){
			gameMan	= GameObject.Find("GameManager");
		}
	}
	
	// Swaps from main menu to section menu on play button click
	public void LoadSectionContainer(){
		// Only y changes; x and z are kept, so each container keeps its horizontal place.
		mainMenuContainer.transform.position	= new Vector3(mainMenuContainer.transform.position.x, OFFSCREEN, mainMenuContainer.transform.position.z);
		sectionMenuContainer.transform.position	= new Vector3(sectionMenuContainer.transform.position.x, SECTION_Y_IN, sectionMenuContainer.transform.position.z);
		location								= 1;
		mouseLock								= true;
	}
	
	// Swaps from section menu to level menu on section button click
	public void LoadSection(int section){
		sectionMenuContainer.transform.position	= new Vector3(sectionMenuContainer.transform.position.x, OFFSCREEN, sectionMenuContainer.transform.position.z);
		// Buttons get their level numbers first because SetUpLevelStars reads each slot's level
		// back through GetLevel.
		SetUpLevelButtons(section);
		SetUpLevelMaterials(section);
		SetUpLevelStars();
		levelSectionIcon.GetComponent<LevelSectionIcon>().SetMaterial(section);
		levelMenuContainer.transform.position	= new Vector3(levelMenuContainer.transform.position.x, LEVEL_Y_IN, levelMenuContainer.transform.position.z);
		location								= 2;
		mouseLock								= true;
	}
	
	// Swaps from main menu to achievement menu on trophy button click
	public void LoadAchievements(){
		mainMenuContainer.transform.position		= new Vector3(mainMenuContainer.transform.position.x, OFFSCREEN, mainMenuContainer.transform.position.z);
		achievementMenuContainer.transform.position	= new Vector3(achievementMenuContainer.transform.position.x, ACHIEVEMENT_Y_IN, achievementMenuContainer.transform.position.z);
		location									= 3;
		mouseLock									= true;
	}
	
	// Swaps from main menu to options menu on options button click
	public void LoadOptions(){
		mainMenuContainer.transform.position		= new Vector3(mainMenuContainer.transform.position.x, OFFSCREEN, mainMenuContainer.transform.position.z);
		// The options container uses the same on-screen height as the achievement container.
		optionsMenuContainer.transform.position		= new Vector3(optionsMenuContainer.transform.position.x, ACHIEVEMENT_Y_IN, optionsMenuContainer.transform.position.z);
		location									= 4;
		mouseLock									= true;
	}
	
	// Swaps from section/achievement/options menus or level menu to previous menu on back button click
	public void Back(){
		// From sections to main menu
		if(location == 1){
			mainMenuContainer.transform.position	= new Vector3(mainMenuContainer.transform.position.x, MENU_Y_IN, mainMenuContainer.transform.position.z);
			sectionMenuContainer.transform.position	= new Vector3(sectionMenuContainer.transform.position.x, OFFSCREEN, sectionMenuContainer.transform.position.z);
			location								= 0;
			mouseLock								= true;
		}
		// From levels to sections
		else if(location == 2){
			sectionMenuContainer.transform.position	= new Vector3(sectionMenuContainer.transform.position.x, SECTION_Y_IN, sectionMenuContainer.transform.position.z);
			levelMenuContainer.transform.position	= new Vector3(levelMenuContainer.transform.position.x, OFFSCREEN, levelMenuContainer.transform.position.z);
			location								= 1;
			mouseLock								= true;
		}
		// From achievements to main menu
		else if(location == 3){
			mainMenuContainer.transform.position		= new Vector3(mainMenuContainer.transform.position.x, MENU_Y_IN, mainMenuContainer.transform.position.z);
			achievementMenuContainer.transform.position	= new Vector3(achievementMenuContainer.transform.position.x, OFFSCREEN, achievementMenuContainer.transform.position.z);
			location									= 0;
			mouseLock									= true;
		}
		// From options to main menu
		else if(location == 4){
			mainMenuContainer.transform.position		= new Vector3(mainMenuContainer.transform.position.x, MENU_Y_IN, mainMenuContainer.transform.position.z);
			optionsMenuContainer.transform.position		= new Vector3(optionsMenuContainer.transform.position.x, OFFSCREEN, optionsMenuContainer.transform.position.z);
			location									= 0;
			mouseLock									= true;
		}
	}
	
	// Methods for loading levels
	public void LoadLevel(int level){
		// Takes a build index from the scene list, not a slot number; MenuPlayLevelOne loads index
		// 4 the same way.
		Application.LoadLevel(level);
	}
	
	private void SetUpLevels(){
		sectionLevelStart		= new int[TOTAL_SECTIONS + 1];
		sectionLevelEnd			= new int[TOTAL_SECTIONS + 1];
		// Section 1 covers levels 4 to 11 (8 levels), sections 2 to 4 cover twelve each, such as
		// 12 to 23; the remaining entries stay 0.
		sectionLevelStart[0]	= 4;
		sectionLevelEnd[0]		= 11;
		sectionLevelStart[1]	= 12;
		sectionLevelEnd[1]		= 23;
		sectionLevelStart[2]	= 24;
		sectionLevelEnd[2]		= 35;
		sectionLevelStart[3]	= 36;
		sectionLevelEnd[3]		= 47;
	}
	
	private void SetUpLevelMaterials(int section){
		int levels	= sectionLevelEnd[section - 1] - sectionLevelStart[section - 1] + 1;
		// For sections 1 to 3, exactly the slots that SetUpLevelButtons gives a level are unlocked
		// and the rest are locked; for any other section the loop changes nothing.
		for(int i = 0; i < LEVEL_MAX; ++i){
			if(section == 1){
				// Example: section 1 unlocks slots 0, 1, 2 and 5, which hold levels 4, 5, 6 and 7.
				if(i == 0 || i == 1 || i == 2 || i == 5){
					levelButtons[i].GetComponent<LevelButton>().SetUnlock();
				}
				else{
					levelButtons[i].GetComponent<LevelButton>().SetLock();
				}
			}
			else if(section == 2){
				if(i == 0 || i == 2 || i == 5 || i == 6 || i == 10){
					levelButtons[i].GetComponent<LevelButton>().SetUnlock();
				}
				else{
					levelButtons[i].GetComponent<LevelButton>().SetLock();
				}
			}
			else if(section == 3){
				if(i == 3){
					levelButtons[i].GetComponent<LevelButton>().SetUnlock();
				}
				else{
					levelButtons[i].GetComponent<LevelButton>().SetLock();
				}
			}
		}	
	}
	
	private void SetUpLevelButtons(int section){
		// Maps slot index to build index; section 2, for instance, puts levels 8 to 12 in slots 0,
		// 2, 5, 6 and 10.
		if(section == 1){
			levelButtons[0].GetComponent<LevelButton>().SetLevel(4);
			levelButtons[1].GetComponent<LevelButton>().SetLevel(5);
			levelButtons[2].GetComponent<LevelButton>().SetLevel(6);
			levelButtons[5].GetComponent<LevelButton>().SetLevel(7);
		}
		else if(section == 2){
			levelButtons[0].GetComponent<LevelButton>().SetLevel(8);
			levelButtons[2].GetComponent<LevelButton>().SetLevel(9);
			levelButtons[5].GetComponent<LevelButton>().SetLevel(10);
			levelButtons[6].GetComponent<LevelButton>().SetLevel(11);
			levelButtons[10].GetComponent<LevelButton>().SetLevel(12);
		}
		else if(section == 3){
			levelButtons[3].GetComponent<LevelButton>().SetLevel(13);
		}
	}
	
	// Each slot's star shows for a level the profile holds as won (1) or opened (2)
	private void SetUpLevelStars(){
		// The status array is indexed by level number minus one.
		int[] status = pProfile.GetComponent<PlayerProfile>().GetLevelStatus();
		for(int i = 0; i < LEVEL_MAX; ++i){
			int level = levelButtons[i].GetComponent<LevelButton>().GetLevel();
			// A level of 0 or less counts as unset and hides the star. Example: slot 0 in section
			// 1 holds level 4, so its star depends on status[3].
			if(level > 0 && status[level - 1] != 0){
				levelStars[i].GetComponent<LevelStar>().Show();
			}
			else{
				levelStars[i].GetComponent<LevelStar>().Hide();
			}
		}
	}
	
	// Section Materials
	void SetUpSectionMaterials(){
		// Loop through and set each section
		for(int i = 0; i < TOTAL_SECTIONS; ++i){
			// Sections 1 to 3 (indices 0 to 2) are open and sections 4 to 9 are locked, on both
			// the large and the mini buttons.
			if(i == 0 || i == 1 || i == 2){
				sectionButtons[i].GetComponent<SectionSelect>().Unlock();
				sectionMiniButtons[i].GetComponent<SectionMiniSelect>().Unlock();
			}
			else{
				sectionButtons[i].GetComponent<SectionSelect>().SetLock();
				sectionMiniButtons[i].GetComponent<SectionMiniSelect>().SetLock();
			}
		}
	}
	
	/* GETTERS AND SETTERS */
	public bool	GetMouseLock(){ return mouseLock; }
	/// <summary>
	/// Button scripts set the lock before calling a Load method, and the Load methods set it again.
	/// </summary>
	public void SetMouseLock(bool inMouseLock){ mouseLock = inMouseLock; }
	/// <summary>
	/// Return the arrays themselves, so a caller that writes into them changes this menu's tables.
	/// </summary>
	public int[] GetSectionLevelStart(){ return sectionLevelStart; }
	public int[] GetSectionLevelEnd(){ return sectionLevelEnd; }
	public int GetTotalSections(){ return TOTAL_SECTIONS; }
}
