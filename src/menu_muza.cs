/*
 * Shows the saved wylmuze flag on two markers. When the flag is 0 or not set, on is green and off
 * is red; any other value gives the reverse. Clicking an object named tak saves 0, clicking one
 * named nie saves 1, and the markers are recoloured to match.
 */
using UnityEngine;

[System.Serializable]
public class menu_muza : MonoBehaviour {
	public GameObject on;
	public GameObject off;
	public void Start () {
		if (PlayerPrefs.GetInt("wylmuze")==0) {
			off.GetComponent<Renderer>().material.color = Color.red;
			on.GetComponent<Renderer>().material.color = Color.green;
		}
		else {
			off.GetComponent<Renderer>().material.color = Color.green;
			on.GetComponent<Renderer>().material.color = Color.red;
		}
	}

	public void OnMouseDown () {
		if (gameObject.name=="tak") {
			PlayerPrefs.SetInt("wylmuze", 0);
			off.GetComponent<Renderer>().material.color = Color.red;
			on.GetComponent<Renderer>().material.color = Color.green;
		}
		if (gameObject.name=="nie") {
			PlayerPrefs.SetInt("wylmuze", 1);
			off.GetComponent<Renderer>().material.color = Color.green;
			on.GetComponent<Renderer>().material.color = Color.red;
		}
	}
}
