/*
 * Keeps one saved choice under the PlayerPrefs key grafika and shows it on six marker objects: the
 * chosen one is painted green and the other five red. Start reads the saved value and paints the
 * markers. OnMouseDown works out a value from the name of the object this component sits on, saves
 * it and repaints. Values run from 1 for ultra down to 6 for very_low. Every branch touches all
 * six renderers, so each of the six fields needs an object assigned.
 */
using UnityEngine;

[System.Serializable]
public class menu_grafa : MonoBehaviour {
	public GameObject very_low;
	public GameObject low;
	public GameObject medium;
	public GameObject high;
	public GameObject very_high;
	public GameObject ultra;
	public void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so on the first run 4 (medium) is stored
		// as the default before the value is read back.
		if (PlayerPrefs.GetInt("grafika")==0) PlayerPrefs.SetInt("grafika",4);
		int grafika = PlayerPrefs.GetInt("grafika");

		// Each branch paints exactly one marker green; for example grafika 3 leaves only high
		// green. A saved value outside 1 to 6 matches no branch and leaves the markers' colours as
		// they were.
		if (grafika==1) {
			// Reading Renderer.material gives this renderer its own copy of the material, so
			// recolouring one marker does not change other objects that use the same material
			// asset.
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.green;
		} else if (grafika==2) {
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.green;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		} else if (grafika==3) {
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.green;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		} else if (grafika==4) {
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.green;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		} else if (grafika==5) {
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.green;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		} else if (grafika==6) {
			very_low.GetComponent<Renderer>().material.color = Color.green;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		}
	}

	/// <summary>
	/// The branch is chosen by this object's own name, not by which field was clicked. The object
	/// must be named exactly ultra, very_high, high, medium, low or very_low; any other name leaves
	/// the setting and the colours unchanged.
	/// </summary>
	public void OnMouseDown () {
		if (gameObject.name=="ultra") {
			// Each number saved here must match the Start branch that paints the same marker
			// green, so the two tables must be changed together.
			PlayerPrefs.SetInt("grafika", 1);
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.green;
		}
		if (gameObject.name=="very_high") {
			PlayerPrefs.SetInt("grafika", 2);
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.green;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		}
		if (gameObject.name=="high") {
			PlayerPrefs.SetInt("grafika", 3);
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.green;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		}
		if (gameObject.name=="medium") {
			PlayerPrefs.SetInt("grafika", 4);
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.green;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		}
		if (gameObject.name=="low") {
			PlayerPrefs.SetInt("grafika", 5);
			very_low.GetComponent<Renderer>().material.color = Color.red;
			low.GetComponent<Renderer>().material.color = Color.green;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		}
		if (gameObject.name=="very_low") {
			PlayerPrefs.SetInt("grafika", 6);
			very_low.GetComponent<Renderer>().material.color = Color.green;
			low.GetComponent<Renderer>().material.color = Color.red;
			medium.GetComponent<Renderer>().material.color = Color.red;
			high.GetComponent<Renderer>().material.color = Color.red;
			very_high.GetComponent<Renderer>().material.color = Color.red;
			ultra.GetComponent<Renderer>().material.color = Color.red;
		}
	}
}
