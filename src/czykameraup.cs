using UnityEngine;
using System.Collections;

public class czykameraup : MonoBehaviour {
	public GameObject kameradogory;
	public bool czekaj;

	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "schody") kameradogory.GetComponent <Animation>().Play ("kamerawgore_start");
	}

	/// <summary>
	/// As a coroutine the exit handler can wait; czekaj keeps the stop animation from restarting
	/// within 2 s.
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
