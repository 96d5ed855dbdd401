using UnityEngine;

/// <summary>
/// Empty behaviour; attaching it adds no logic to an object.
/// </summary>
public class PlaceholderBehaviour : MonoBehaviour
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
