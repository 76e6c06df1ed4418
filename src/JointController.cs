/*
 * Maps this object's slider to a rotation between start and end, and eases target's local Euler
 * angles toward it each physics step.
 */
using UnityEngine;
using UnityEngine.UI;

public class JointController : MonoBehaviour {

	public Transform target;
	public Vector3 start;
	public Vector3 end;
	public float lerpspeed = 10;

	private Vector3 val;
	private Slider s;

	void Start () {
		s = GetComponent<Slider>();
		
		float t = (s.value - s.minValue) / (s.maxValue - s.minValue);
		val = start + (end - start) * t;
	}
	
	void FixedUpdate () {
		float t = (s.value - s.minValue) / (s.maxValue - s.minValue);
		// Covers lerpspeed*fixedDeltaTime of the remaining gap per step, e.g. 10*0.02 closes 20%
		// of it.
		val = Vector3.Lerp(val, start + (end - start) * t, lerpspeed * Time.fixedDeltaTime);
		target.localEulerAngles = val;
	}

}
