using UnityEngine;

//-----------------
// A script for bullets.
//-----------------


[AddComponentMenu("ControlFreak-Demos-CS/BulletCS")]
public class BulletCS : MonoBehaviour
{

	//---------------------
	// FIELDS
	//---------------------

	// Gun that initially created the bullet.
	private GunCS gun;

	/// <summary>
	/// Seconds a bullet may exist before it removes itself, counted on fixed steps.
	/// </summary>
	public float maxLifetime = 5f;

	// The timer for lifetime.
	private float lifetime = 0f;

	//---------------------
	// METHODS
	//---------------------

	// Initialize
	public void Init(GunCS gun)
	{
		this.gun = gun;
		lifetime = 0;
	}
	
	// FixedUpdate is called every fixed frame-rate frame. 
	void FixedUpdate()
	{
		// Inside FixedUpdate, Time.deltaTime returns the fixed step, so lifetime counts game
		// seconds; the bullet goes on the first step past maxLifetime.
		if ((lifetime += Time.deltaTime) > maxLifetime)
			GameObject.Destroy(this.gameObject); // Destroy bullet when its life expires
	}

	// Called on collision.
	void OnTriggerEnter(Collider objectHit)
	{
		if(gun != null)
		{
		}
		
		// Destroy the bullet
		GameObject.Destroy(this.gameObject);
	}
}
