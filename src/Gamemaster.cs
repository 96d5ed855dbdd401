/*
 * Spawns wolf enemies when a scene starts, with their number and kind chosen by the scene's build
 * index. Start first collects eight spawn point objects by name. It then loads the wolf prefab,
 * plus wolf2 for build indices 3 and 4, from Resources and places copies at those points. Update
 * does nothing.
 */
using UnityEngine;

public class Gamemaster : MonoBehaviour
{
	public GameObject[] spawnpoints;
	public GameObject wolf;
	public GameObject wolf2;
	public GameObject wolf3;
	// Use this for initialization
	void Start()
	{
		// Start replaces any inspector-assigned array, and each index used below must find an
		// object named spawnpoint1 to spawnpoint8, or reading its transform throws.
		spawnpoints = new GameObject[8];
		
		for (int i = 0; i < spawnpoints.Length;i++) {
			
			spawnpoints[i] = GameObject.Find("spawnpoint" + (i + 1));
		}
		
		if (Application.loadedLevel == 2) {
			wolf = (GameObject)Resources.Load("wolf", typeof(GameObject));
			for (int i = 0; i < 2; i++) Instantiate(wolf, spawnpoints[i].transform.position, spawnpoints[i].transform.rotation);
		}
		
		// Build index 3 places three wolves at spawnpoint2 to spawnpoint4, each turned like the
		// point before it, plus one wolf2 at spawnpoint1.
		if (Application.loadedLevel == 3) {
			wolf = (GameObject)Resources.Load("wolf", typeof(GameObject));
			for (int i = 0; i < 3; i ++) {
				
				Instantiate(wolf, spawnpoints[i+1].transform.position, spawnpoints[i].transform.rotation);
			}
			wolf2 = (GameObject)Resources.Load("wolf2", typeof(GameObject));
			for (int i = 0; i < 1; i ++) {
				Instantiate(wolf2, spawnpoints[i].transform.position, spawnpoints[i].transform.rotation);
			}
		}
		
		if (Application.loadedLevel == 4) {
			wolf = (GameObject)Resources.Load("wolf", typeof(GameObject));
			for (int i = 0; i < 5; i ++) Instantiate(wolf, spawnpoints[i].transform.position, spawnpoints[i].transform.rotation);

			wolf2 = (GameObject)Resources.Load("wolf2", typeof(GameObject));
			for (int i = 0; i < 1; i ++) Instantiate(wolf2, spawnpoints[i+5].transform.position, spawnpoints[i].transform.rotation);

		}
		
		if (Application.loadedLevel == 5) {
			wolf = (GameObject)Resources.Load("wolf", typeof(GameObject));
			for (int i = 0; i < 8; i ++) Instantiate(wolf, spawnpoints[i].transform.position, spawnpoints[i].transform.rotation);
		}
	}

	// Update is called once per frame
	void Update()
	{

	}
}
