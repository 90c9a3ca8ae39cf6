/*
 * Shows the integer stored under PlayerPrefs key "bank" with a dollar suffix.
 */
using UnityEngine;
using System;

[Serializable]
public class bank : MonoBehaviour
{
	public GameObject kasanapis;

	public virtual void Start()
	{
		kasanapis.GetComponent<GUIText>().text = PlayerPrefs.GetInt("bank") + "$";
	}

	public virtual void Main()
	{
	}
}
