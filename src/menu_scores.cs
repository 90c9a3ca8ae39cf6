/*
 * A click plays kamera_lekko_buja, kamera_scores on the camera base and menu_przyciski_ukryj, then
 * stores 3 in menu_back.gdzie.
 */
using UnityEngine;

[System.Serializable]
public class menu_scores : MonoBehaviour {
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_scores");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		menu_back.gdzie=3;
	}
}
