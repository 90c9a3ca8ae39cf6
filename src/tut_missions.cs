/*
 * When the Player enters, raises game_czyzderzenie.tutorial, freezes ziom's rigidbody except Y
 * position after 0.1 seconds, shows the finger and the tutinfo_missions panel, and saves progress
 * before destroying itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_missions : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;
	public GameObject tutinfo_missions;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			// The flag is set before the wait, so it is already raised during the 0.1-second
			// delay.
			game_czyzderzenie.tutorial = true;
			yield return new WaitForSeconds(0.1f);
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tutinfo_missions.SetActive(true);
			// Saves progress 7, which hides this hint, after tut_dublejump's 5.
			PlayerPrefs.SetInt("tutorial", 7);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
