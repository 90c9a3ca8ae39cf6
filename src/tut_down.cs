/*
 * When the Player enters, raises the static game_czyzderzenie.tutorial flag, then after 0.1
 * seconds freezes ziom's rigidbody, leaving only Y position free, and plays the finger hint's down
 * animation. Saves no progress value.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_down : MonoBehaviour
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
			tut_palec.GetComponent<Animation>().Play("tut_palec_down");
			yield return new WaitForSeconds(0.3f);
			// Destroying the trigger makes the hint fire only once.
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
