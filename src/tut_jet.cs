/*
 * When the Player enters, raises game_czyzderzenie.tutorial, freezes ziom's rigidbody except Y
 * position after 0.1 seconds, and shows the finger with the tutinfo_jet panel before destroying
 * itself 0.3 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_jet : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;
	public GameObject tutinfo_jet;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			game_czyzderzenie.tutorial = true;
			yield return new WaitForSeconds(0.1f);
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tutinfo_jet.SetActive(true);
			// Saves progress 8, the highest value any of these triggers writes.
			PlayerPrefs.SetInt("tutorial", 8);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
