/*
 * Destroys its own object while wylaczanalize is 0; otherwise a click loads scene index 2.
 */
using UnityEngine;

[System.Serializable]
public class menu_testuj_grafike : MonoBehaviour {
	public void Start () {
		if (PlayerPrefs.GetInt("wylaczanalize")==0) Destroy(gameObject);
	}

	public void OnMouseDown () {
		Application.LoadLevel(2);
	}
}
