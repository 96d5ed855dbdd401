using UnityEngine;

public class score : MonoBehaviour {
	
	
	public GUIStyle scor;
	public Rect scoreR;
	public int GameScore;
	
	public GUIStyle pauseBGR;
	public Rect pause;
	public bool ispaused;
	
	public GUIStyle resumeBGR;
	public Rect resume;
	public GUIStyle restartBGR;
	public Rect restart;
	public GUIStyle menuBGR;
	public Rect menu;
	
	public Rect comp;
	public GUIStyle compBGR;
	public bool compe;
	
	public bool isreume;
	public bool isrestart;
	public bool ismenu;
	
	public Rect pscor;
	public GUIStyle pscoreBGR;
	
	public GUIStyle mainBGR;
	public Rect maintext;
	public GUIStyle nextBGR;
	public Rect next;
	
	public bool isnext;
	public bool ismain;
	
	public GUIStyle yesBGR; public Rect yestext;
	public GUIStyle noBGR; public Rect notext;
	
	public bool ischecked;
	public Rect sure;
	public GUIStyle suretext;
	public bool yespressed;
	public bool nopressed;
	/// <summary>
	/// Wolves killed in this level; wolf scripts increment it along with GameScore.
	/// </summary>
	public int count;
	
	public GUIStyle countBGR;
	public Rect counter;
	
	public GUIStyle Gamebgr;//game pannel
	public Rect gamepanel;
	
	public bool cfdisable; //disable touch UI
	private bool adToggle;
	
	public float tim;
	
	public GUIStyle pausepanelbgr;
	public Rect pausepanel;
	
	public GameObject soundCamera;
	/// <summary>
	/// Delay in seconds between reaching the target score and showing the completion screen; reset
	/// to 6 in Start.
	/// </summary>
	public float timer;
	
	public float width= 1280 ;
	public float height= 800  ;
	
	
private	AdmobVNTIS_Interstitial interstitial;
public bool interstialCheck;
	
	// Use this for initialization
	void Start () {
		interstialCheck=true;
		adToggle = true;
		cfdisable = false;
		GameScore = 0;
		compe =false;
		ismenu=false;
		nopressed=false;
		yespressed=false;
		isreume =false;
		ischecked= false;
		ismain =false;
		isnext = false;
		isrestart =false;
		ispaused= false;
		count = 0;
		timer = 6.0f;
		// Touch input is switched back on at scene start because pause and completion switch it
		// off.
		GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = true;
		
		soundCamera = GameObject.Find("FPSCamera"); //sound
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape))//if esc key pressed
		{
			// Escape freezes time at once; the exit prompt is drawn in OnGUI through ischecked.
			Time.timeScale =0;
			ischecked = true;
		}
	
		
		
		
	}
	
	void OnGUI()
	{
		// Same 1280x800 reference scaling as the menu: rects are in reference pixels.
		float ratiox= Screen.width/width;
		float ratioy= Screen.height/height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, new Vector3(ratiox,ratioy,1));
		
		GUI.Box(gamepanel,"",Gamebgr);//panel
		
		GUI.Box(scoreR,"Score:"+GameScore, scor);//score text
	
		// Scene index 2 holds two wolves at 100 points each, so 200 means all are dead; each later
		// scene adds two wolves and 200 points.
		if(Application.loadedLevel==2)
		{
			GUI.Box( counter,"Wolves Left :"+count+"/2",countBGR);//wolf count 
		
			// Exact equality: the delay only runs while the score is exactly the target, and compe
			// stays false at any other score.
			if(GameScore == 200)//if score is 200
			{
				// timer decreases by real frame time while timeScale is 1; OnGUI runs several
				// times a frame, so it can count down faster than 6 seconds.
				timer -= Time.deltaTime;
				if (timer <= 0)
				{	
					compe=true;
					// Saving the unlock key marks the next level as available; scene 5 saves no
					// key.
					PlayerPrefs.SetInt("l2",1);
				}
			}

		}
		if(Application.loadedLevel==3)
		{
			GUI.Box( counter,"Wolves Left :"+count+"/4",countBGR);//wolff count
		
			if(GameScore == 400)//if score is 400
			{
				timer -= Time.deltaTime;
				if (timer <= 0)
				{	
					compe=true;
					PlayerPrefs.SetInt("l3",2);
				}
			}

		}
		if(Application.loadedLevel==4)
		{
			GUI.Box( counter,"Wolves Left :"+count+"/6",countBGR);//wolff count
		
			if(GameScore == 600)//if score is 600
			{
				timer -= Time.deltaTime;
				if (timer <= 0)
				{	
					compe=true;
					PlayerPrefs.SetInt("l4",3);
				}
			}

		}
		if(Application.loadedLevel==5)
		{
			GUI.Box( counter,"Wolves Left :"+count+"/8",countBGR);//wolff count
		
			if(GameScore == 800)//if score is 800
			{
				timer -= Time.deltaTime;
				if (timer <= 0)
				{	
					compe=true;
					
				}
			}

		}
		
		// compe is cleared below after drawing, but with timer still at or below zero it is set
		// again on the next pass, so the screen stays up.
		if(compe)//if complete the page
		{
				GameObject.Find("player").GetComponent<FPSInputController>().enabled = false;//disable player input
				GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = false;//disable touch input
				GameObject.Find("time").GetComponent<time>().enabled = false;//disable time
				
				
				// Freezing time also stops the level clock and the wolves for as long as this
				// screen shows.
				Time.timeScale = 0;
				GUI.Button(comp,"",compBGR);//set bgr
				GUI.Box(pscor,"Level Completed  \n\n\nYour score is : "+GameScore,pscoreBGR);
				
				compe=false;
			
				if(GUI.Button(maintext,"",mainBGR))//got mainmenu
				{
					Time.timeScale = 1;
					Application.LoadLevel("mainmenu");
				}
			
			
				// The next button loads a name one lower than the scene index, so scene index 2
				// loads "level2" and scene 5 loads "cominglevel".
				if(Application.loadedLevel==2 && GUI.Button(next,"",nextBGR))//2nd level
				{
					Time.timeScale = 1;
					Application.LoadLevel("level2");
				}
				
				if(Application.loadedLevel==3 && GUI.Button(next,"",nextBGR))//3rd level
				{
					Time.timeScale = 1;
					Application.LoadLevel("level3");
				}
				
				if(Application.loadedLevel==4 && GUI.Button(next,"",nextBGR))//4th level
				{
					Time.timeScale = 1;
					Application.LoadLevel("level4");
				}
				
				if(Application.loadedLevel==5 && GUI.Button(next,"",nextBGR))//5th level
				{
					Time.timeScale = 1;
					Application.LoadLevel("cominglevel");
				}
				
				
				 // The completion block runs on every GUI pass, so this flag limits the
				 // interstitial to one request per scene load.
				 if(interstialCheck)//show admob once
			       {	
				    interstialCheck=false;
 
					 interstitial = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject")
                            .GetComponent("AdmobVNTIS_Interstitial");
				     interstitial.showInterstitial();
					 
		
			       }
				
		}
		
		// The pause button stays drawn and clickable while the completion screen is showing.
		if(GUI.Button(pause,"",pauseBGR))//if pause
		{
			ispaused = true;
		}
		
		// The whole pause block runs on every GUI pass, so these components are disabled again
		// each pass until resume.
		if(ispaused)
		{
				GameObject.Find("player").GetComponent<FPSController>().enabled = false;//disables fps player
				GameObject.Find("player").GetComponent<FPSInputController>().enabled = false;//disable fps input
				GUI.Box(pausepanel,"",pausepanelbgr);//pause panel set bgrd
				GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = false;//disable touch UI
				soundCamera.GetComponent<AudioSource>().mute = true; //mute the sound
				Time.timeScale = 0;//stop the game
			
				if(GUI.Button(resume,"",resumeBGR))//proceed the game
				{
					GameObject.Find("player").GetComponent<FPSController>().enabled = true;//enable fps controller
					GameObject.Find("player").GetComponent<FPSInputController>().enabled = true;//enable fps input
					soundCamera.GetComponent<AudioSource>().mute = false;//sound on
					Time.timeScale = 1;//Game start again
					ispaused = false;//set pause to false
					isreume =false; //set resume to false
					GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = true;//enable touch UI
				}
				
				// Restart loads the current level by name, which is one lower than the scene
				// index: index 2 is "level1".
				if(Application.loadedLevel==2 && GUI.Button(restart,"",restartBGR))//2nd level
				{
					Application.LoadLevel("level1");//go level1
					ispaused = false;//pause false
					// LoadLevel takes effect after this frame, so these resets run first;
					// timeScale must be 1 again or the new scene starts frozen.
					Time.timeScale = 1; //game start again
					isrestart =false;//restart false
				}
				
				if(Application.loadedLevel==3 && GUI.Button(restart,"",restartBGR))//3rd level
				{
					Application.LoadLevel("level2");//go level2
					ispaused = false;//pause false
					Time.timeScale = 1;//game start again
					isrestart =false;//restart false
				}
				
				if(Application.loadedLevel==4 && GUI.Button(restart,"",restartBGR))//4th level
				{
					Application.LoadLevel("level3");//go level3
					ispaused = false;//pause false
					Time.timeScale = 1;//game start again
					isrestart =false;//restart false
				}
				
				if(Application.loadedLevel==5 && GUI.Button(restart,"",restartBGR))//5th level
				{
					Application.LoadLevel("level4");//go level4
					ispaused = false;//pause false
					Time.timeScale = 1;//game start again
					isrestart =false;//restart false
				}
				if(GUI.Button(menu,"",menuBGR))//need to go menu
				{
					Application.LoadLevel("mainmenu");//go menu
					ismenu=false;//set ismenu to false
					ispaused = false;//pause to false
					Time.timeScale = 1;//game start again
				}
		}
				
		else if(!ispaused && ischecked)
		{
			Debug.Log("ischecked is start");
			// These two flags flip on every GUI pass, so their value at any moment is not
			// meaningful.
			yespressed=!yespressed;
			nopressed=!nopressed;
			GUI.Box(sure,"Do you want to exit???",suretext);
			if(GUI.Button(yestext,"",yesBGR))
			{
				Debug.Log("yes is pressed");
				Application.Quit();
			}
			
			if(GUI.Button(notext,"",noBGR))
			{
				ischecked = false;
				Time.timeScale = 1 ;
				nopressed=false;
			}
		}
		
	}
}
