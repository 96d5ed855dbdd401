/*
 * Marks the object in the Scene view with a yellow sphere of radius one.
 */
using UnityEngine;

public class gizmos : MonoBehaviour {

	void OnDrawGizmos() {
		Gizmos.color = Color.yellow;
		Gizmos.DrawSphere(transform.position, 1);
	}
}
