/*
 * When the Player enters, shows tut_buttons at once and raises game_czyzderzenie.tutorial, then
 * after 0.1 seconds freezes ziom's rigidbody except Y position and plays the finger's upward
 * animation. Saves no progress.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_jump : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;
	public GameObject tut_buttons;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			game_czyzderzenie.tutorial = true;
			// Enabled before the delay; tut_money later hides its own tut_buttons reference.
			tut_buttons.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tut_palec.GetComponent<Animation>().Play("tut_palec_up");
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
