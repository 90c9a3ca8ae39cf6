/*
 * When the Player enters, raises game_czyzderzenie.tutorial, freezes ziom's rigidbody except Y
 * position after 0.1 seconds, shows the finger and the tutinfo_dublejump panel, and stores
 * progress before removing itself 0.3 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_dublejump : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;
	public GameObject tutinfo_dublejump;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			game_czyzderzenie.tutorial = true;
			yield return new WaitForSeconds(0.1f);
			// Assigning replaces any constraints set earlier rather than adding to them.
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tutinfo_dublejump.SetActive(true);
			// Saves progress 5, between tut_money's 4 and tut_missions' 7.
			PlayerPrefs.SetInt("tutorial", 5);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
