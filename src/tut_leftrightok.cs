/*
 * Saves tutorial progress 2 when the Player enters, without pausing or hints, then removes itself
 * after 0.3 seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tut_leftrightok : MonoBehaviour
{
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt("tutorial", 2);
			yield return new WaitForSeconds(0.3f);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
