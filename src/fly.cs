/*
 * Holding a press on this object's collider raises the static guzik, plays its sound and swaps
 * joyfly1 for joyfly2; release reverts all three, even after a crash.
 */
using UnityEngine;

public class fly : MonoBehaviour
{
	[System.NonSerialized]public static bool guzik;
	public GameObject joyfly1;
	public GameObject joyfly2;
	public GameObject swipe;
	
	void Start () {
		guzik = false;
	}

	void OnMouseDown ()	{
		if (!biegnie.uderzyl) {
			guzik = true;
			GetComponent <AudioSource>().Play ();
			joyfly1.SetActive (false);
			joyfly2.SetActive (true);
		}
	}

	void OnMouseUp ()	{
		guzik = false;
		GetComponent <AudioSource>().Stop ();
		joyfly1.SetActive (true);
		joyfly2.SetActive (false);
	}
}
