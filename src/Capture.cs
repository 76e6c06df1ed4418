/*
 * Parents this object to whatever it hits when a name containing "_h" is found up that collider's
 * hierarchy, then shows the win text; children with hasParent pass their collisions up to the
 * parent's Capture.
 */
using UnityEngine;

public class Capture : MonoBehaviour {

	public GameObject wintext;
	public bool hasParent = false;
	
	public void OnCollisionEnter(Collision collision) {
		if (hasParent) {
			Capture parentCapture = transform.parent.GetComponent<Capture>();
			if (parentCapture != null)
				parentCapture.OnCollisionEnter(collision);
		}
	
		else {
			
			Transform ptr = collision.contacts[0].otherCollider.transform;
			// Climbs from the hit collider toward the root; ptr ends null when no ancestor
			// matches.
			while (ptr != null && ptr.name.IndexOf("_h") == -1)
				ptr = ptr.parent;

			//Catched
			if (ptr != null) {
				transform.parent = ptr;
				wintext.SetActive(true);
				Object.Destroy(this);
				Object.Destroy(transform.GetChild(0).GetComponent<Capture>());
			}
		}
	}

	void Start () {
	

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
