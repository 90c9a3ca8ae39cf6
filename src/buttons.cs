/*
 * Switches between on-screen arrow buttons and swipe control on click, saving the choice as
 * PlayerPrefs "czy_strzalki" (1 for buttons, 0 for swipe).
 */
using UnityEngine;
using System;

[Serializable]
public class buttons : MonoBehaviour
{
	public GameObject strzalki;

	public GameObject strzalkin;

	public GameObject swipe;

	public virtual void Start()
	{
		// Only a saved value of 1 changes the scene; otherwise the objects keep their scene
		// states.
		if (PlayerPrefs.GetInt("czy_strzalki") == 1)
		{
			swipe.SetActive(false);
			strzalki.SetActive(true);
			strzalkin.GetComponent<GUIText>().text = "Disable Buttons";
		}
	}

	public virtual void OnMouseDown()
	{
		// The current mode is read from whether strzalki is active, not from PlayerPrefs.
		if (strzalki.activeSelf)
		{
			strzalki.SetActive(false);
			swipe.SetActive(true);
			strzalkin.GetComponent<GUIText>().text = "enable Buttons";
			PlayerPrefs.SetInt("czy_strzalki", 0);
		}
		else
		{
			strzalki.SetActive(true);
			swipe.SetActive(false);
			strzalkin.GetComponent<GUIText>().text = "Disable Buttons";
			PlayerPrefs.SetInt("czy_strzalki", 1);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
