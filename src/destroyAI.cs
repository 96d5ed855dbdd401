using UnityEngine;

public class destroyAI : AS_BulletHiter
{
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		// Apply damage on the object: raise the hit state of whichever wolf script it carries
		if (gameObject.GetComponent<wolfAI>()) gameObject.GetComponent<wolfAI>().firstshoot ++;
		if (gameObject.GetComponent<wolfAI2>()) gameObject.GetComponent<wolfAI2>().shoot ++;
		if (gameObject.GetComponent<WolfAI3>()) gameObject.GetComponent<WolfAI3>().shoot1 ++;

		// Damage applies only with a Status on the root; the int Random.Range excludes 2, giving 0
		// or 1.
		if (RootObject.GetComponent<Status>())
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward * bullet.HitForce, Random.Range(0, 2));

		AddAudio(hit.point);

		base.OnHit(hit, bullet);
	}
}
