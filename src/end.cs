/*
 * Draws the game over overlay once the static isover flag is set, which HealthManager does when
 * health drops below 1. While it is over, each GUI pass freezes time, disables the touch
 * controller, timer, health and score components, and offers restart, main menu and quit buttons.
 * Quit opens a yes/no confirmation. An interstitial ad is requested once per scene load.
 */
using UnityEngine;

public class end : MonoBehaviour
{
	public GUIStyle backimgbgr;
	public Rect backimg;
	
	public GUIStyle panelbgr;
	public Rect panel;
	
	public GUIStyle panel2bgr;
	public Rect panel2;
	
	/// <summary>
	/// This is static, so it outlives scene loads, and Start clears it so that a reloaded scene
	/// does not open on the game over screen.
	/// </summary>
	public static bool isover;
	
	public GUIStyle menubgr;
	public Rect menu;
	
	public GUIStyle restartbgr;
	public Rect restart;
	
	
		
	public GUIStyle quitbgr;
	public Rect quit;
	
	public GUIStyle yesbgr;
	public Rect yes;
	
	public GUIStyle nobgr;
	public Rect no;
	
	public bool isquit;
	
	
	
	private AdmobVNTIS_Interstitial interstitial;
	public bool interstialCheck;
	
	public float width = 1280f;
	public float height = 800f;
	// Use this for initialization
	void Start()
	{
		isquit = false;
		isover = false;
		interstialCheck = true;
	}

	// Update is called once per frame
	void Update()
	{
		
	}

	
	void OnGUI()
	{
		float scaleWidth = Screen.width / width;
		float scaleHeight = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, 
		                            new Vector3 (scaleWidth, scaleHeight,1));
		
		
		if (isover) {
			Time.timeScale = 0;
			
		
		
		GUI.Box (backimg, string.Empty, backimgbgr);
		GUI.Box (panel, "Game Over", panelbgr);
			
			GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = false;
			GameObject.Find("time").GetComponent<time>().enabled = false;
			GameObject.Find("health").GetComponent<health>().enabled = false;
			GameObject.Find("Score").GetComponent<score>().enabled = false;

			
			
			
			
		
		// Restart maps build indices 2 to 5 onto scenes level1 to level4, so index 4 reloads
		// level3, and other indices load nothing. Time scale is reset to 1 first because it
		// carries into the loaded scene.
		if (GUI.Button (restart, string.Empty, restartbgr)) {
				if (Application.loadedLevel == 2)  {
					Time.timeScale = 1;
			Application.LoadLevel("level1");
			}
				if (Application.loadedLevel == 3)  {
				Time.timeScale = 1;
				Application.LoadLevel("level2");
			}
				if (Application.loadedLevel == 4)  {
					Time.timeScale = 1;
					Application.LoadLevel("level3");
				
			}
				if (Application.loadedLevel == 5)  {
					Time.timeScale = 1;
					Application.LoadLevel("level4");
					
				}
		}		
		if (GUI.Button (menu, string.Empty, menubgr)) {
			Time.timeScale = 1;
			Application.LoadLevel("mainmenu");
		}
			
			if (GUI.Button (quit, string.Empty, quitbgr)) {
				
				isquit = true;
			}

			
			// The confirmation is drawn after the game over panel so that it appears on top of it.
			if (isquit ) {
				Time.timeScale = 0;
				
				GUI.Box (backimg, string.Empty, backimgbgr);
				
				GUI.Box (panel2, "Do You Want To Exit?", panel2bgr);
				
				if (GUI.Button (yes, string.Empty, yesbgr)) {
					
					Application.Quit();
					
				}
				if (GUI.Button (no, string.Empty, nobgr)) {
					isquit = false;
					Time.timeScale = 1;
				}
			}
			
			
			// Interstial
			if (interstialCheck) {
				// The flag is cleared before the ad is shown so the ad is requested only once, and
				// Start sets it again on each scene load.
				interstialCheck = false;
				interstitial = (AdmobVNTIS_Interstitial)GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent ("AdmobVNTIS_Interstitial");
				interstitial.showInterstitial ();		}
			
			

			}
	}
}
