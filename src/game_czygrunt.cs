/*
 * Ground sensor that tracks contact with objects tagged grunt or schody and switches the runner
 * between running and airborne. Landing sets the static czygrunt, refills skokow for control's
 * jump check, fades the wind out, picks a landing animation from the fall speed and restarts the
 * running camera and footsteps. Leaving the last touched block clears czygrunt, raises the
 * collider box, fades the wind in, picks a takeoff animation and stops the camera and footsteps.
 * While biegnie.uderzyl is set, landings and takeoffs are ignored.
 */
using UnityEngine;
using System.Collections;

public class game_czygrunt : MonoBehaviour {
	[System.NonSerialized]public static bool czygrunt;
	[System.NonSerialized]public static bool schody;
	public GameObject koles;
	public GameObject kamerabiegania;
	[System.NonSerialized]public static float speedkam;
	public AudioSource wieje;
	public byte i;
	[System.NonSerialized]public static byte skokow;
	public AudioSource biegglos;
	public AudioClip fikolek;
	public GameObject gracz;
	public GameObject zderzak;
	public GameObject kamera_kolesia;
	// Ground and stair blocks touched right now; the runner crosses from one block onto the next
	// before leaving the first.
	int dotykanych;
	
	void Start () {
		czygrunt = false;
		schody = false;
		// Running camera speed is a fifth of biegnie.speed, so 10 gives 2; it is read once at
		// start.
		speedkam = biegnie.speed / 5;
		skokow = 0;
	}
	
	void OnTriggerEnter (Collider other) {
		if (!biegnie.uderzyl) {
			if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") {
				if (!biegnie.uderzyl) {
					if (other.gameObject.tag == "schody") schody = true;
					czygrunt = true;
					dotykanych += 1;
					StartCoroutine (niewiej ());
					// Jumps allowed until the next landing: 2 with kasa.dublejump, else 1.
					if (kasa.dublejump) skokow = 2;
					else skokow = 1;
					// A fall no faster than 13 units per second lands on the feet; a faster one
					// rolls and gets a 300 upward push.
					if (gracz.GetComponent <Rigidbody>().velocity.y >= -13) {
						int losowa_animacjaskoku = Random.Range (1, 17);
						// Draw 1 to 16: 8 of 16 give ladowanie1, 3 each give ladowanie2 and
						// ladowanie3, and 1 each give ladowanie4 and ladowanie5.
						if (losowa_animacjaskoku == 1 || losowa_animacjaskoku == 2 || losowa_animacjaskoku == 3 || losowa_animacjaskoku == 4 || losowa_animacjaskoku == 5 || losowa_animacjaskoku == 6 || losowa_animacjaskoku == 7 || losowa_animacjaskoku == 8) koles.GetComponent <Animator>().SetTrigger ("k_ladowanie1");
						else if (losowa_animacjaskoku == 9 || losowa_animacjaskoku == 10 || losowa_animacjaskoku == 11) koles.GetComponent <Animator>().SetTrigger ("k_ladowanie2");
						else if (losowa_animacjaskoku == 12 || losowa_animacjaskoku == 13 || losowa_animacjaskoku == 14) koles.GetComponent <Animator>().SetTrigger ("k_ladowanie3");
						else if (losowa_animacjaskoku == 15) koles.GetComponent <Animator>().SetTrigger ("k_ladowanie4");
						else if (losowa_animacjaskoku == 16) koles.GetComponent <Animator>().SetTrigger ("k_ladowanie5");
					} else {
						koles.GetComponent <Animator>().SetTrigger ("k_turlanie1");
						GetComponent <AudioSource>().PlayOneShot (fikolek);
						gracz.GetComponent <Rigidbody>().AddForce (gracz.transform.up * 300);
					}
					kamerabiegania.GetComponent <Animation>()["kamera_biegnie"].speed = speedkam;
					biegglos.GetComponent <AudioSource>().mute = false;
					// Landing only moves the collider box back to -0.04; the 0.85 height set at
					// takeoff is kept.
					zderzak.transform.localPosition = new Vector3 (zderzak.transform.localPosition.x, -0.04f, zderzak.transform.localPosition.z);
				}
			}
		}
	}
	
	void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") {
			dotykanych -= 1;
			// Takes off only on leaving the last block touched.
			if (!biegnie.uderzyl && dotykanych == 0) {
				czygrunt = false;
				zderzak.transform.localScale = new Vector3 (zderzak.transform.localScale.x, 0.85f, zderzak.transform.localScale.z);
				zderzak.transform.localPosition = new Vector3 (zderzak.transform.localPosition.x, -0.19f, zderzak.transform.localPosition.z);
				schody = false;
				StartCoroutine (wiej ());
				if (!game_czyfrontflip.czymurek) {
					int losowyskok = Random.Range (1, 6);
					if (losowyskok == 1) koles.GetComponent <Animator>().SetTrigger ("k_skok");
					else if (losowyskok == 2) koles.GetComponent <Animator>().SetTrigger ("k_skok2");
					else if (losowyskok == 3) koles.GetComponent <Animator>().SetTrigger ("k_skok3");
					else if (losowyskok == 4) koles.GetComponent <Animator>().SetTrigger ("k_skok4");
					else if (losowyskok == 5) koles.GetComponent <Animator>().SetTrigger ("k_skok5");
				}
				else koles.GetComponent <Animator>().SetTrigger ("przelot_kangura");
				kamerabiegania.GetComponent <Animation>()["kamera_biegnie"].speed = 0;
				biegglos.GetComponent <AudioSource>().mute = true;
			}
		}
	}

	IEnumerator wiej () {
		// Rises 0.02 every 0.08 s, so silent to full takes 50 steps, about 4 s, and stops early on
		// landing.
		while (wieje.GetComponent <AudioSource>().volume < 1 && !czygrunt) {
			wieje.GetComponent <AudioSource>().volume = wieje.GetComponent <AudioSource>().volume + 0.02f;
			yield return new WaitForSeconds (0.08f);
		}
	}
	
	IEnumerator niewiej () {
		// Falls 0.02 per step until 0.03 or below; from full that is 49 steps ending at 0.02, cut
		// short by takeoff.
		while (wieje.GetComponent <AudioSource>().volume > 0.03f && czygrunt) {
			wieje.GetComponent <AudioSource>().volume = wieje.GetComponent <AudioSource>().volume - 0.02f;
			yield return new WaitForSeconds (0.01f);
		}
	}
}
