using UnityEngine;
using System.Collections;

public class czykameraup : MonoBehaviour {
	public GameObject kameradogory;
	public bool czekaj;

	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "schody") {
			kameradogory.GetComponent <Animation>().Play ("kamerawgore_start");
			// The camera is up again, so the next exit plays the stop.
			czekaj = false;
		}
	}

	/// <summary>
	/// As a coroutine the exit handler can wait; czekaj keeps the stop animation from restarting
	/// within 2 s unless the stairs were entered again.
	/// </summary>
	IEnumerator OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "schody" && !czekaj) {
			czekaj = true;
			kameradogory.GetComponent <Animation>().Play ("kamerawgore_stop");
			yield return new WaitForSeconds (2);
			czekaj = false;
		}
	}
}
