/*
 * Fills three TextMesh labels from saved record values. Both distances get an " m" suffix, and a
 * missing key shows as 0.
 */
using UnityEngine;

[System.Serializable]
public class menu_rekordy : MonoBehaviour {
	public GameObject rpoints;
	public GameObject rdistance;
	public GameObject rtdistance;

	public void Start () {
		rpoints.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("recpoints").ToString();
		rdistance.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("recdistance").ToString()+" m";
		rtdistance.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("recdistancetotal").ToString()+" m";
	}
}
