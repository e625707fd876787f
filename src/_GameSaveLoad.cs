/*
 * On the splash screen level it waits three seconds, fades a BlackFade object to opaque over about
 * one second and then loads level index 2. At startup it makes sure SaveData.xml exists in the
 * data folder. On quit, Save copies the PlayerProfile of _Player into a UserData, serializes it to
 * XML with XmlSerializer and overwrites the file, and it can optionally post the same XML as a
 * form. The XML text is kept in _data, which links the serialize, write, read and send steps.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

/*
 * This is our main persistence class.
 * It runs the splash screen fade and
 * writes the player's data to an XML file
 * in the application's data path.
 */

public class _GameSaveLoad : MonoBehaviour
{
	const float SPLASH_SCREEN_TIME = 3.0f;
	
	Rect _Save;
	Rect _Load;
	Rect _SaveMSG;
	Rect _LoadMSG;
	
	bool _ShouldSave = false;
	bool _ShouldLoad = false;
	
	bool _SwitchSave = false;
	bool _SwitchLoad = false;
	
	string _FileLocation;
	string _FileName;
	
	public GameObject _Player;
	
	// Use this for initialization
	void Start () {	
		_Save = new Rect(10,80,100,20);
		_Load = new Rect(10, 100, 100, 20);
			
		_SaveMSG = new Rect(10, 120, 400, 40);
		_LoadMSG = new Rect(10, 140, 400, 40);
			
		_FileLocation = Application.dataPath;
		// The full path is built later from _FileLocation, a backslash, and this name.
		_FileName = "SaveData.xml";
		
		_PlayerName = "Joe Schmoe";
		myData = new UserData();
		
		// Creates the file only when it is missing, so an existing save is never replaced at
		// startup; _data has not been assigned yet here.
		CreateOriginalXML();
		
		// A value of 1 enables the copy from PlayerProfile in Save; any other value saves myData
		// unchanged.
		profileLoaded = 1;
		
		splashScreenTimer = 0.0f;
		
		fadeAlpha = 0.0f;
		
		fading = false;
		
		sendData = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Application.loadedLevelName == "SplashScreen")
        {
            if(!fade)
            {
                fade = GameObject.Find("BlackFade");
            }
            
            // The alpha written here is the previous frame's value, because fadeAlpha is updated
            // after this line.
            fade.renderer.material.color = new Color(fade.renderer.material.color.r, fade.renderer.material.color.g, fade.renderer.material.color.b, fadeAlpha);
            
            if(!fading)
            {
                // Example: with SPLASH_SCREEN_TIME at 3, fading begins on the first frame after 3
                // seconds have passed, and alpha grows by deltaTime, so it reaches 1 about one
                // second later.
                splashScreenTimer += Time.deltaTime;
            
                if(splashScreenTimer > SPLASH_SCREEN_TIME)
                {
                    fading = true;
                }
            }
            else
            {
                fadeAlpha += Time.deltaTime;
                
                if(fadeAlpha >= 1.0f)
                {
                    fadeAlpha = 1.0f;
                    Application.LoadLevel(2);
                }
            }
        }
    
	}
	
	void OnGUI()
    {
    }
	
	/*-------------------------
	 * Have to covert Byte Arrays to Strings - Thanks .NET
	 * -------------------------
	 */
	private string UTF8ByteArrayToString(byte[] characters)
	{
		UTF8Encoding encoding = new UTF8Encoding();
		string s = encoding.GetString(characters);
		
		return s;
	}
	
	private byte[] StringToUTF8ByteArray(string pXmlString)
	{
		UTF8Encoding encoding = new UTF8Encoding();
		byte[] s = encoding.GetBytes(pXmlString);
		
		return s;	
	}
	
	private string SerializeObject(object pObject)
	{
		string serializedObject = null;
		MemoryStream memFilestream = new MemoryStream();
		// The serializer is built for UserData, so pObject must be a UserData.
		XmlSerializer serializer = new XmlSerializer(typeof(UserData));
		XmlTextWriter tw = new XmlTextWriter(memFilestream, Encoding.UTF8);
		
		serializer.Serialize(tw, pObject);
		
		memFilestream = (MemoryStream)tw.BaseStream;
		
		serializedObject = UTF8ByteArrayToString(memFilestream.ToArray());
		
		return serializedObject;
	}
	
	private object DeserializeObject(string pXmlizedString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(UserData));
		// The string is re-encoded as UTF-8 and deserialized from an in-memory stream; the caller
		// must cast the returned object.
		MemoryStream memFilestream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
		XmlTextWriter tw = new XmlTextWriter(memFilestream, Encoding.UTF8);
		
		return serializer.Deserialize(memFilestream);	
		
	}
	
	private void CreateXML()
	{	
		StreamWriter writer;
		FileInfo t = new FileInfo(_FileLocation+ "\\" +_FileName);
		
		if(!t.Exists)
		{
			writer = t.CreateText();
		}
		else
		{
			// An existing file is deleted and recreated, so each save fully replaces the previous
			// contents.
			t.Delete();
			writer = t.CreateText();
		}
		
		writer.Write(_data);
		
		writer.Close();
	}
	
	private void CreateOriginalXML()
	{	
		StreamWriter writer;
		FileInfo t = new FileInfo(_FileLocation+ "\\" +_FileName);
		
		if(!t.Exists)
		{
			writer = t.CreateText();
			writer.Write(_data);
			writer.Close();
		}
	}
	
	private void LoadXML()
	{
		StreamReader r = File.OpenText(_FileLocation+ "\\" +_FileName);
		string _info = r.ReadToEnd();
		r.Close();
		// _data holds the raw file text, which Load then passes to DeserializeObject.
		_data = _info;
	}
	
	private void Load()
	{	
		LoadXML ();
		
		// An empty file, such as one created at startup before any save, leaves myData as it was.
		if((_data.ToString() != string.Empty))
		{
			myData = (UserData)DeserializeObject(_data);
		}
	}
	
	public void Save()
	{
		switch(profileLoaded) {
			// Each field is assigned through myData._iUser directly; because DemoData is a struct,
			// copying _iUser to a local and changing that copy would leave myData unchanged.
			case 1: {
				myData._iUser.name = _Player.GetComponent<PlayerProfile>().name;
				myData._iUser.levelBeaten = _Player.GetComponent<PlayerProfile>().levelsBeaten;
				myData._iUser.firstPlay = _Player.GetComponent<PlayerProfile>().firstPlay;
				myData._iUser.Compulsive = _Player.GetComponent<PlayerProfile>().Compulsive;
				myData._iUser.NitPicker = _Player.GetComponent<PlayerProfile>().NitPicker;
				myData._iUser.Perfectionist = _Player.GetComponent<PlayerProfile>().Perfectionist;
				myData._iUser.OCD = _Player.GetComponent<PlayerProfile>().OCD;
				myData._iUser.Warped = _Player.GetComponent<PlayerProfile>().Warped;
				myData._iUser.Crooked = _Player.GetComponent<PlayerProfile>().Crooked;
				myData._iUser.StraightShooter = _Player.GetComponent<PlayerProfile>().StraightShooter;
				myData._iUser.RoundTheWorld = _Player.GetComponent<PlayerProfile>().RoundTheWorld;
				myData._iUser.RightHandTurn = _Player.GetComponent<PlayerProfile>().RightHandTurn;
				myData._iUser.Stumped = _Player.GetComponent<PlayerProfile>().Stumped;
				myData._iUser.SmarterThanDevs = _Player.GetComponent<PlayerProfile>().SmarterThanDevs;
				myData._iUser.WaySmarterThanDevs = _Player.GetComponent<PlayerProfile>().WaySmarterThanDevs;
				myData._iUser.MasterMind = _Player.GetComponent<PlayerProfile>().MasterMind;
				myData._iUser.NeverGiveUp = _Player.GetComponent<PlayerProfile>().NeverGiveUp;
				myData._iUser.Frenzy = _Player.GetComponent<PlayerProfile>().Frenzy;
				myData._iUser.Manic = _Player.GetComponent<PlayerProfile>().Manic;
				myData._iUser.Dedication = _Player.GetComponent<PlayerProfile>().Dedication;
				myData._iUser.QualifiedDriver = _Player.GetComponent<PlayerProfile>().QualifiedDriver;
				myData._iUser.TryTryAgain = _Player.GetComponent<PlayerProfile>().TryTryAgain;
				myData._iUser.StuckWithIt = _Player.GetComponent<PlayerProfile>().StuckWithIt;
				myData._iUser.currentNarrScreen = _Player.GetComponent<PlayerProfile>().GetCurrentNarrScreen();
                myData._iUser.userLevelData = _Player.GetComponent<PlayerProfile>().GetLevelData();
				
                myData._iUser.sessionLevelsCompleted = _Player.GetComponent<PlayerProfile>().GetSessionLevelsCompleted();
                myData._iUser.sessionLength = _Player.GetComponent<PlayerProfile>().GetSessionLength();
                myData._iUser.sessionLastLevel = _Player.GetComponent<PlayerProfile>().GetSessionLastLevel();
			} break;
			default:
				break;
		}
		
		// This runs for every profileLoaded value, so a save is written even when no fields were
		// copied.
		_data = SerializeObject(myData);
		CreateXML();
	}
	
	void OnApplicationQuit()
	{	
		Save();
		
		// sendData is set false in Start, so the upload runs only if it has been changed since.
		if(sendData)
		{
			SendData();
		}
	}
	
	private void SendData()
	{
		WWWForm form = new WWWForm();
		// The XML serialized by the Save just before is posted as the form field data; the request
		// is started but its result is not read.
		form.AddField("data", _data);
		
		WWW www = new WWW("http://www.studio.example/data/datainput.php", form);
	}
	
	private UserData myData;
	
	private string _PlayerName;
	private string _data;
	
	private Vector3 VPosition;
	
	/// <summary>
	/// Selects the profile copied in Save; 1 is the only value handled.
	/// </summary>
	private int profileLoaded;
	
	public GUIStyle lion;
	public GUIStyle levelText;
	
	bool sendData;
	
	private byte[] encodedWriteData;
	private byte[] encodedReadData;
	
	float splashScreenTimer;
	
	GameObject fade;
	float fadeTimer;
	float fadeAlpha;
	
	/// <summary>
	/// True once the splash wait is over; from then on Update raises fadeAlpha instead of the
	/// timer.
	/// </summary>
	bool fading;

}

/*
 * Where all the game info is stored
 */
public class UserData
{
	/// <summary>
	/// The single record serialized into the save file; XmlSerializer writes its public fields.
	/// </summary>
	public DemoData _iUser;
	
	/// <summary>
	/// Holds per-player progress, achievement flags, narrative position, per-level results and
	/// session figures.
	/// </summary>
	public struct DemoData
	{
		public string name;
	
		//Achievment Data
		public int levelBeaten;
		public bool firstPlay;
		
		public int tileRotations;
		public int alternateSolutions;
		public int developerSolutions;
		public bool TryTryAgain;
		public bool StuckWithIt;
		
		public bool Compulsive;
		public bool NitPicker;
		public bool Perfectionist;
		public bool OCD;
		public bool Warped;
		public bool Crooked;
		public bool StraightShooter;
		public bool RoundTheWorld;
		public bool Stumped;
		public bool SmarterThanDevs;
		public bool WaySmarterThanDevs;
		public bool MasterMind;
		public bool NeverGiveUp;
		public bool RightHandTurn;
		public bool Frenzy;
		public bool Manic;
		public bool Dedication;
		public bool QualifiedDriver;
		
		public int under5MinSolutions;
		public int under7MinSolutions;
		public int timedSolutions;
		
		//Narrative Data
		public int currentNarrScreen;
		
		//Level Select Data
		public LevelData[] userLevelData;
        
        //Analytics Data
        public int sessionLevelsCompleted;
        public float sessionLength;
        public string sessionLastLevel;
	
	}
}

//Data Structure for Level Select
public struct LevelData
{
	/// <summary>
	/// Per-level record stored in userLevelData.
	/// </summary>
	public string name;
	public int status;
	public float bestTime;
	public int restarts;
	public int completions;
}
