/*
 * Keeps the static mozna true while touching rury; control starts a slide only while it is set.
 */
using UnityEngine;

public class game_czyslizg : MonoBehaviour {
	[System.NonSerialized]public static bool mozna;	
	void Start () {
		mozna = false;
	}
	
	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "rury") mozna = true;
	}
	
	void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "rury") mozna = false;
	}
}
