/*
 * When the Player enters, raises game_czyzderzenie.tutorial, freezes ziom's rigidbody except Y
 * position after 0.1 seconds, and plays the finger's left-right animation before removing itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_leftright : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			game_czyzderzenie.tutorial = true;
			yield return new WaitForSeconds(0.1f);
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tut_palec.GetComponent<Animation>().Play("tut_palec_lewoprawo");
			// Saves progress 1, the lowest value these triggers write; tut_leftrightok follows
			// with 2.
			PlayerPrefs.SetInt("tutorial", 1);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
