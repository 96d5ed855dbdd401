using UnityEngine;

public class menu : MonoBehaviour {
	
	
	public GUIStyle backimgbgr;
	public Rect backimg;//background
	
	public GUIStyle panelbgr;
	public Rect panel;//big button pane;
	
	public GUIStyle titlebgr;
	public Rect title;//title name
	
	public GUIStyle panel2bgr;
	public Rect panel2;//blue pane
	
	public GUIStyle playbgr;
	public Rect play;//play button
	
	public GUIStyle moregamesbgr;
	public Rect moregames;//more games
	
	public GUIStyle quitbgr;
	public Rect quit;//quit
	
	public GUIStyle yesbgr;
	public Rect yes;//yes
	
	public GUIStyle nobgr;
	public Rect no;//no
	
	public GUIStyle instructionbgr;
	public Rect instruction;//instruction button
	
	public GUIStyle backbgr;
	public Rect back;//back button
	
	public GUIStyle panel3bgr;
	public Rect panel3;//paragraph containing panel
	
	public float width = 1280;
	public float height = 800;
	
	public bool help;
	public bool isquit;
	public bool ismenu;
	
	// Use this for initialization
	void Start () {
		isquit=false;
		help=false;
		ismenu=true;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI()
	{
		// Every rect is laid out for a 1280x800 reference screen and scaled to the real one; on a
		// 1920x1200 screen both ratios are 1.5, so a rect at x=100 draws at x=150.
		float ratiox= Screen.width/width;
		float ratioy= Screen.height/height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, new Vector3(ratiox,ratioy,1));
		
		GUI.Box(backimg,"",backimgbgr);//background
		
		GUI.Box(panel,"",panelbgr);//big pane;
		
		GUI.Box(title,"",titlebgr);//title name
		// The main buttons are drawn only while ismenu is true and help is closed, so the quit
		// dialog hides them until "no" restores ismenu, and the help panel until "back".
		if(ismenu && !help)//if menu .. change active
		{	
			if(GUI.Button(play,"",playbgr))//play button
			{
				isquit=false;
				Application.LoadLevel("levelselection");
			}
			if(GUI.Button(moregames,"",moregamesbgr))//more games
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
			}
			if(GUI.Button(quit,"",quitbgr))//quit
			{
				isquit=true;
			}
			if(GUI.Button(instruction,"",instructionbgr))//instruction
			{
				help=true;
			}
		}
		// Opening the quit dialog clears ismenu in the same frame, so the menu buttons stop taking
		// clicks while yes/no is shown.
		if(isquit)//if quit
		{	
			ismenu=false;
			if(GUI.Button(yes,"",yesbgr))
			{
				Debug.Log("quit");
				Application.Quit();
			}
			
			if(GUI.Button(no,"",nobgr))
			{
				ismenu=true;
				 Time.timeScale=1 ;
				isquit=false;
			}
		}
		
		// The help panel redraws the background over everything drawn earlier in this pass and
		// closes any open quit dialog.
		if(help)//help
		{
			isquit=false;
		GUI.Box(backimg,"",backimgbgr);
		// The text is drawn by the panel3bgr style, so wrapping and font come from that style as
		// well as the newlines.
		GUI.Box(panel3,"Enjoy Your hunting trip !! \n\nShoot and kill wild wolves \n\nThat are eager to attack you \n\nif you miss. Complete levels  \n\nand advance to new challenge ",panel3bgr);
		//i used \n to start new line
		if(GUI.Button(back,"",backbgr))
		{
			help=false;
		}
		}
	}
}
