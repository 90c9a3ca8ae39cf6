/*
 * Writes a fixed debug message each time any collider enters this object's trigger, with no
 * filtering.
 */
using System;
using UnityEngine;

[Serializable]
public class test : MonoBehaviour
{
	public virtual void OnTriggerEnter()
	{
		Debug.Log("kolo");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
