using UnityEngine;

/// <summary>
/// Has no logic; adding it to an object changes nothing.
/// </summary>
public class hit : MonoBehaviour
{
	
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	
	{
		
	}
}
