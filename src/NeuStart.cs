/*
 * Reloads the current scene when this object's button is clicked or R or N is pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class NeuStart : MonoBehaviour {

	public void clicked () {
		Debug.Log("YO YO");
		Application.LoadLevel(Application.loadedLevel);
		
	}
	void Start () {
		Button b = GetComponent<Button>();
		b.onClick.AddListener(delegate {clicked();});
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.R) || Input.GetKeyDown(KeyCode.N)) {
			clicked();
		}
	}
}
