/*
 * Keeps this object at its starting offset from target, easing toward that point each physics step
 * instead of snapping.
 */
using UnityEngine;

public class Track : MonoBehaviour {

	public Transform target;
	private Vector3 diff;
	public float lerpspeed = 0.1f;
	void Start () {
		diff = transform.position - target.transform.position;
	}
	
	void FixedUpdate () {
		transform.position = Vector3.Lerp(transform.position, target.transform.position + diff, Time.fixedDeltaTime * lerpspeed);
	}
}
