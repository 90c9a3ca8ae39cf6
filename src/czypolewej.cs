/*
 * Sets the static jestobok while this trigger touches an obstacle, stairs or ground; control reads
 * it to turn a left swipe into a bounce.
 */
using UnityEngine;

public class czypolewej : MonoBehaviour {
	[System.NonSerialized]public static bool jestobok;
	void Start () {
		jestobok = false;
	}

	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt") jestobok = true;
	}

	void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "schody" || other.gameObject.tag == "grunt") jestobok = false;
	}
}
