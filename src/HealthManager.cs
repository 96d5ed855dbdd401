using UnityEngine;

public class HealthManager : MonoBehaviour
{
	public float health;

	private GameObject healthGUI;

	// Use this for initialization
	void Start()
	{
		health = 280;
		healthGUI = GameObject.Find("health");
	}

	// Update is called once per frame
	void Update()
	{
		// Health is the bar width in 1280x800 reference pixels; below 1 the game freezes and the
		// end screen shows.
		if (health >= 1) {
			healthGUI.GetComponent<health>().logoBGR.width = health;
		
		
		} else {
			Time.timeScale = 0;
			end.isover = true;
		}
	}

	public void HealthDecrease()
	{
		health = health - 1;
	}
}
