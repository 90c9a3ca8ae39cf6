/*
 * When the Player enters, hides tut_buttons and raises game_czyzderzenie.tutorial, then after 0.1
 * seconds freezes ziom's rigidbody except Y position and shows the finger with the tutinfo_money
 * panel.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_money : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;
	public GameObject tutinfo_money;
	public GameObject tut_buttons;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			tut_buttons.SetActive(false);
			game_czyzderzenie.tutorial = true;
			yield return new WaitForSeconds(0.1f);
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tutinfo_money.SetActive(true);
			// Saves progress 4, after tut_leftrightok's 2 and before tut_dublejump's 5.
			PlayerPrefs.SetInt("tutorial", 4);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
