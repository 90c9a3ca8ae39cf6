using UnityEngine;

/// <summary>
/// High sensor under the runner: dotklo is true while it touches ground or stairs, and touching
/// them during a high jump ends it with a roll; after a crash it does nothing.
/// </summary>
public class game_czywysoko : MonoBehaviour {
	public GameObject gracz;
	public GameObject koles;
	public GameObject kamerapod;
	public GameObject kameramegaskok;
	/// <summary>
	/// Read by control before a high jump.
	/// </summary>
	[System.NonSerialized]public static bool dotklo;
	public AudioClip fikolek;
	// Ground and stair blocks touched right now, as in game_czygrunt.
	int dotykanych;

	void Start () {
		dotklo = false;
		control.wysokiskok = false;
	}

	void OnTriggerEnter (Collider other) {
		if (!biegnie.uderzyl && (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")) {
			dotklo = true;
			dotykanych += 1;
			if (control.wysokiskok) {
				kameramegaskok.GetComponent <Animation>().Play ("kameraskok_stop");
				koles.GetComponent <Animator>().SetTrigger ("k_turlanie1");
				GetComponent <AudioSource>().PlayOneShot (fikolek);
				control.wysokiskok = false;
			}
		}
	}

	void OnTriggerExit (Collider other) {
		if (!biegnie.uderzyl && (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody")) {
			dotykanych -= 1;
			dotklo = dotykanych > 0;
		}
	}
}
