// Stand-in for the bullet kit: a bullet's damage values, the base class that receives a bullet's
// hit, and a status that keeps the health its damage lowers.
using UnityEngine;

public class AS_Bullet : MonoBehaviour
{
	public float Damage = 10;
	public float HitForce = 10;
}

public class AS_BulletHiter : MonoBehaviour
{
	// The object that takes the damage; this object when left empty.
	public GameObject RootObject;

	protected void Start()
	{
		if (!RootObject)
			RootObject = gameObject;
	}

	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
	}

	// The hit sound at that point, shown as a log line.
	public void AddAudio(Vector3 point)
	{
		Debug.Log("hit sound at " + point);
	}
}

public class Status : MonoBehaviour
{
	public float health = 100;

	public void ApplyDamage(float damage, Vector3 force, int part)
	{
		health -= damage;
	}
}
