/*
 * Draws the health bar as a background box and a bar box, both in a 1280x800 layout scaled to the
 * screen.
 */
using UnityEngine;

public class health: MonoBehaviour
{
	
	public GUIStyle healthBGtext;
	public Rect healthBGR;
	
	public GUIStyle logoBG;
	/// <summary>
	/// HealthManager sets this rect's width to the health value, so the bar starts 280 layout units
	/// wide and shrinks one unit per HealthDecrease call.
	/// </summary>
	public Rect logoBGR;
	
	
	
	private float height = 800f;
	private float width = 1280f;
	
	public bool ischecked;
	// Use this for initialization
	void Start()
	{
		
		
		ischecked = false;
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
		
		GUI.Box (healthBGR, string.Empty, healthBGtext);
		
		GUI.Box (logoBGR, string.Empty, logoBG);
		
		
		
		
	}
}
