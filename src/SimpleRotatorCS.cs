using UnityEngine;

//-----------------
// A script to rotate an object, for demo.
//-----------------

[AddComponentMenu("ControlFreak-Demos-CS/SimpleRotatorCS")]
public class SimpleRotatorCS : MonoBehaviour
{
	public Vector3 rotSpeed = new Vector3(0f, 90f,0f);

	private Quaternion initialRot;

	private Vector3 curRot;

	// Use this for initialization
	void Start()
	{
		initialRot = transform.localRotation;
	}

	// Update is called once per frame
	void Update()
	{
		// Angles accumulate unwrapped and apply on top of the starting rotation, so the authored
		// pose is kept.
		curRot += rotSpeed * Time.deltaTime;
		transform.localRotation = Quaternion.Euler(curRot) * initialRot;
	}
}
