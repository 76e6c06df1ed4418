/*
 * Checks the scene that Scene builds. xUnit creates a new instance for each test, so the
 * constructor reloads level 0 and every test starts from freshly built objects.
 */
using UnityEngine;
using Xunit;
using static Scene;

public class Tests {

	public Tests () {
		Application.build = Build;
		Application.LoadLevel(0);
	}

	[Fact]
	public void SliderTurnsJoint () {
		slider.value = 0.5f;
		Frame();
		Assert.Equal(9, hand.transform.localEulerAngles.Z, 3);
	}

	[Fact]
	public void CameraFollowsBall () {
		ball.transform.position = new(10, 0, 0);
		Frame();
		// One frame moves the camera only 0.02 toward the ball at X 10.
		Assert.Equal(0.02f, cam.transform.position.X, 4);
		Assert.Equal(-10, cam.transform.position.Z, 4);
	}

	[Fact]
	public void OnlyHandCatchesBall () {
		Hit(cam);
		Assert.False(wintext.activeSelf);
		Hit(hand);
		Assert.True(wintext.activeSelf);
	}

	[Fact]
	public void KeyAndButtonRestart () {
		Hit(hand);
		Input.key = KeyCode.N;
		Frame();
		Assert.False(wintext.activeSelf);
		Hit(hand);
		restart.onClick.click();
		Assert.False(wintext.activeSelf);
	}
}
