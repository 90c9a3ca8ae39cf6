/*
 * When the Player enters, raises the static game_czyzderzenie.tutorial flag, then after 0.1
 * seconds freezes ziom's rigidbody, leaving only Y position free, and shows the finger and the
 * tutinfo_duble panel without animation.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_duble : MonoBehaviour
{
	public GameObject ziom;
	public GameObject tut_palec;
	public GameObject tutinfo_duble;

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		// Other tags leave the coroutine with no effect.
		if (other.gameObject.tag == "Player")
		{
			game_czyzderzenie.tutorial = true;
			yield return new WaitForSeconds(0.1f);
			ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
			tut_palec.SetActive(true);
			tutinfo_duble.SetActive(true);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
