/*
 * Runs the menu start and the play button. Start may play intro animations. A click runs a timed
 * sequence of music, animation and sound lasting 4.5 seconds (0.5 + 0.9 + 3.1) and then loads a
 * scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu_play : MonoBehaviour {
	public GameObject kamerabaza;
	public GameObject przyciski;
	public GameObject rece;
	public AudioSource menumusic;
	public AudioSource slender;
	public GameObject bandit;
	public GameObject opcje;
	public IEnumerator Start () {
		PlayerPrefs.SetInt ("restart",0);
		if (PlayerPrefs.GetInt("wylaczintro")==0) {
			kamerabaza.GetComponent<Animation>().Play("kamera_intro");
			PlayerPrefs.SetInt("zalogowany",0);
			przyciski.GetComponent<Animation>().Play("menu_przyciski_intro");
		}
		yield return new WaitForSeconds (1);
		// The flag is reset after one second, so a nonzero wylaczintro skips the intro for one
		// menu load only.
		PlayerPrefs.SetInt ("wylaczintro",0);
	}

	public IEnumerator OnMouseDown () {
		bandit.SetActive (true);
		opcje.SetActive (false);
		menumusic.gameObject.GetComponent<AudioSource>().Stop();
		slender.gameObject.GetComponent<AudioSource>().Play();
		przyciski.GetComponent<Animation>().Play("menu_przyciski_play");
		kamerabaza.GetComponent<Animation>().Play("kamera_play");
		yield return new WaitForSeconds(0.5f);
		rece.SetActive (false);
		yield return new WaitForSeconds(0.9f);
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3.1f);
		// On the first play, while wylaczanalize is 0, scene 2 loads and the flag is set; later
		// plays load scene 1.
		if (PlayerPrefs.GetInt("wylaczanalize")==1) Application.LoadLevel(1);
		else {
			Application.LoadLevel(2);
			PlayerPrefs.SetInt("wylaczanalize",1);
		}
	}
}
