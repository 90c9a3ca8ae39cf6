/*
 * Right-side twin of czypolewej: jestobok is set while this trigger touches an obstacle, stairs or
 * ground, and control then refuses a right lane change.
 */
using UnityEngine;

public class czypoprawej : MonoBehaviour {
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
