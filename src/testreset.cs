/*
 * Deletes every PlayerPrefs key when its object starts, clearing tutorial progress and shop
 * durations.
 */
using System;
using UnityEngine;

[Serializable]
public class testreset : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.DeleteAll();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
