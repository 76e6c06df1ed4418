/*
 * Builds a stub scene and plays it by hand. Build links a slider-driven joint to the hand, a
 * restart button, a ball with a child shell, and a camera tracking the ball, then sends Start. Hit
 * fakes the shell touching an object, and Frame sends FixedUpdate, then Update, and logs the
 * state.
 */
using UnityEngine;
using UnityEngine.UI;

// Builds the scene and plays it as the engine would.
public static class Scene {

	public static GameObject hand, ball, shell, wintext, cam;
	public static Slider slider;
	public static Button restart;

	public static void Build () {
		hand = new("hand_h");
		GameObject s = new("slider");
		slider = s.AddComponent<Slider>();
		JointController joint = s.AddComponent<JointController>();
		joint.target = hand.transform;
		joint.end = new(0, 0, 90);
		GameObject r = new("restart");
		restart = r.AddComponent<Button>();
		r.AddComponent<NeuStart>();
		wintext = new("wintext");
		wintext.SetActive(false);
		ball = new("ball");
		ball.AddComponent<Capture>().wintext = wintext;
		shell = new("shell");
		shell.transform.parent = ball.transform;
		shell.AddComponent<Capture>().hasParent = true;
		cam = new("camera");
		cam.transform.position = new(0, 0, -10);
		cam.AddComponent<Track>().target = ball.transform;
		// Sent last, so every component is already in the level list before any Start runs.
		Component.Send("Start");
	}

	// The physics' part: the shell touches the other object.
	public static void Hit (GameObject other) {
		Collision c = new() { contacts = new[] { new ContactPoint { otherCollider = other.transform } } };
		shell.transform.GetComponent<Capture>()?.OnCollisionEnter(c);
	}

	public static void Frame () {
		Component.Send("FixedUpdate");
		Component.Send("Update");
		// Cleared after both messages, so a key set before Frame counts for that one frame only.
		Input.key = KeyCode.None;
		Debug.Log($"hand {hand.transform.localEulerAngles.Z} camera {cam.transform.position} won {wintext.activeSelf}");
	}

	public static void Main () {
		// Set before LoadLevel, which clears the level and then calls it.
		Application.build = Build;
		Application.LoadLevel(0);
		slider.value = 1;
		ball.transform.position = new(10, 0, 0);
		Frame();
		Hit(hand);
		Frame();
		Input.key = KeyCode.R;
		Frame();
	}
}
