/*
 * Shows a static Coming Soon screen with a back button that loads the scene named mainmenu.
 */
using UnityEngine;

public class coming : MonoBehaviour
{
	
	// Use this for initialization
	void Start()
	{
	
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
	public GUIStyle backimgbgr;
	public Rect backimg;
	
	public GUIStyle panelbgr;
	public Rect panel;
		
	public GUIStyle backbgr;
	public Rect back;
	
	public float width = 1280f;
	public float height = 800f;
		
	void OnGUI()
	{
		// Scales every GUI rectangle from a 1280x800 layout to the screen; on a 1920x1200 screen
		// both factors are 1.5, so a rect at x 100 draws at 150.
		float scaleWidth = Screen.width / width;
		float scaleHeight = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, 
		                            new Vector3 (scaleWidth, scaleHeight,1));
		
		
			GUI.Box (backimg, string.Empty, backimgbgr);
	GUI.Box (panel, " Coming Soon ", panelbgr);
	
	if (GUI.Button (back, string.Empty, backbgr)) {
		
		Application.LoadLevel("mainmenu");
	}
	}
}
