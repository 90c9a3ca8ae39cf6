/*
 * A click plays kamera_lekko_buja on the camera, kamera_opcje on its base and menu_przyciski_ukryj
 * on the buttons, then stores 5 in menu_back.gdzie.
 */
using UnityEngine;

[System.Serializable]
public class menu_opcje : MonoBehaviour {
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	public GameObject opcje;
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_opcje");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		menu_back.gdzie=5;
	}
}
