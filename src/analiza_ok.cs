/*
 * Clicking this object's collider loads the scene at build index 1.
 */
using UnityEngine;
using System;

[Serializable]
public class analiza_ok : MonoBehaviour
{

	public virtual void OnMouseDown()
	{
		Application.LoadLevel(1);
	}

	public virtual void Main()
	{
	}
}
