/*
 * Keeps the static czymurek true while this trigger touches objects tagged murek or rury;
 * game_czygrunt reads it at takeoff to play przelot_kangura instead of a random jump.
 */
using UnityEngine;

public class game_czyfrontflip : MonoBehaviour {
	public GameObject koles;
	public GameObject kamerapod;
	public GameObject kontrole;
	[System.NonSerialized]public static bool czymurek;
	public AudioClip bokodbij;

	void Start () {
		czymurek = false;
	}
	
	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "murek" || other.gameObject.tag == "rury") czymurek = true;
	}
	
	void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "murek" || other.gameObject.tag == "rury") czymurek = false;
	}
}
