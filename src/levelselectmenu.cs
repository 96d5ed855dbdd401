/*
 * Draws the level selection screen, scaling a 1280x800 layout to the screen, with one button per
 * level. Level 1 is always playable. Levels 2 to 4 show a button only when their PlayerPrefs key
 * holds one exact value, and a lock texture otherwise. The fifth and sixth locks are always drawn,
 * and a back button loads mainmenu.
 */
using UnityEngine;

public class levelselectmenu : MonoBehaviour
{
	
	public GUIStyle panelbgr;
	public Rect panel;
	
	public GUIStyle backimgbgr;
	public Rect backimg;
	
	public GUIStyle level1bgr;
	public Rect level1;
	
	public GUIStyle level2bgr;
	public Rect level2;
	
	
	public Texture2D lockTex2;
	public Rect lockR2;
	
	
	public GUIStyle level3bgr;
	public Rect level3;
	

	public Texture2D lockTex3;
	public Rect lockR3;
	
	
	
	
	public GUIStyle level4bgr;
	public Rect level4;
	
	
	public Texture2D lockTex4;
	public Rect lockR4;
	
	
	
	public GUIStyle backbgr;
	public Rect back;
	
	
	public Texture2D lockTex5;
	public Rect lockR5;
	
	
	public Texture2D lockTex6;
	public Rect lockR6;
	
	
	
	
	public float width = 1280f;
	public float height = 800f;
	// Use this for initialization
	void Start()
	{
		
	}
	
	void OnGUI()
	{
		float scaleWidth = Screen.width / width;
		float scaleHeight = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, 
		                            new Vector3 (scaleWidth, scaleHeight,1));
		
		
		GUI.Box (backimg, string.Empty, backimgbgr);
		
		GUI.Box (panel, string.Empty, panelbgr);
		
		
		if (GUI.Button (level1, string.Empty, level1bgr))
		{
			
			Application.LoadLevel("level1");
		}
		
		
		// GetInt returns 0 for a missing key, so on a fresh install level 2 stays locked until l2
		// is stored as 1.
		if (PlayerPrefs.GetInt("l2") == 1)
		{
			if (GUI.Button (level2, string.Empty, level2bgr))
			{
				
				Application.LoadLevel("level2");
			}
		}
		else

		{
			GUI.DrawTexture(lockR2, lockTex2);
			
		}
		
		
		
		// Each key needs its own value: l3 must be 2 and l4 must be 3, and any other value,
		// including a larger one, keeps the level locked.
		if (PlayerPrefs.GetInt("l3") == 2)
		{
			if (GUI.Button (level3, string.Empty, level3bgr))
			{
			
				Application.LoadLevel("level3");
			}
		}
		else
			
		{
			GUI.DrawTexture(lockR3, lockTex3);
			
		}
		
		
		
		
		
		if (PlayerPrefs.GetInt("l4") == 3)
		{
			if (GUI.Button (level4, string.Empty, level4bgr))
			{
			
				Application.LoadLevel("level4");
			}
		}
		else
			
		{
			GUI.DrawTexture(lockR4, lockTex4);
			
		}
		
		
		
		
		GUI.DrawTexture(lockR5, lockTex5);
		
		GUI.DrawTexture(lockR6, lockTex6);
		
		if (GUI.Button (back, string.Empty, backbgr))
		{
			
			Application.LoadLevel("mainmenu");
		}
		
	}
}
