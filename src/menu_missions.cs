/*
 * A click plays kamera_lekko_buja on the camera, kamera_misje on its base and menu_przyciski_ukryj
 * on the buttons, then stores 1 in menu_back.gdzie.
 */
using UnityEngine;

[System.Serializable]
public class menu_missions : MonoBehaviour {
	public GameObject kamera;
	public GameObject kamerabaza;
	public GameObject przyciski;
	public void OnMouseDown () {
		kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
		kamerabaza.GetComponent<Animation>().Play("kamera_misje");
		przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
		menu_back.gdzie=1;
	}

	public void Update () {
	
	}
}
