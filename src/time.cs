/*
 * Counts a per-scene time limit down each frame and draws the rounded seconds left, scaled from a
 * 1280x800 layout; once the count drops below zero, Update sets end.isover on every later frame.
 */
using UnityEngine;

public class time : MonoBehaviour {
	
	
	public GUIStyle timebgr;
	public Rect times;
	public float timer;
	
	public float width= 1280 ;
	public float height= 800  ;
	
	// Use this for initialization
	void Start () {
		
		// Scenes 2 to 5 get 100, 90, 75 and 65 seconds; any other scene keeps the Inspector value.
		if(Application.loadedLevel == 2)
		{
			timer = 100.0f;
		}
		if(Application.loadedLevel == 3)
		{
			timer = 90.0f;
		}
		if(Application.loadedLevel == 4)
		{
			timer = 75.0f;
		}
		if(Application.loadedLevel == 5)
		{
			timer = 65.0f;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (timer >= 0)
		{
			timer -=  Time.deltaTime;
		}
		else 
		{
			end.isover = true;
		}
		
	}
	
		void OnGUI()
		{
		float ratiox= Screen.width/width;
		float ratioy= Screen.height/height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, new Vector3(ratiox,ratioy,1));
		
		GUI.Box( times,"Time: " + Mathf.RoundToInt(timer),timebgr);//time
		
		}
}
