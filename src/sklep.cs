/*
 * Shows shop durations and prices for three power-ups from PlayerPrefs, seeding default durations
 * on first run, then fills six TextMesh labels after a half-second delay.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class sklep : MonoBehaviour
{
	public GameObject ilemega;
	public GameObject ileduble;
	public GameObject ilejet;
	public GameObject kosztmega;
	public GameObject kosztduble;
	public GameObject kosztjet;

	public virtual IEnumerator Start()
	{
		// Only megaczas is tested, so a 0 there, as after a reset, seeds all three keys together.
		if (PlayerPrefs.GetInt("megaczas") == 0)
		{
			PlayerPrefs.SetInt("megaczas", 10);
			PlayerPrefs.SetInt("dubleczas", 10);
			PlayerPrefs.SetInt("jetczas", 5);
		}
		yield return new WaitForSeconds(0.5f);
		ilemega.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("megaczas").ToString() + " seconds";
		ileduble.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("dubleczas").ToString() + " seconds";
		ilejet.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("jetczas").ToString() + " seconds";
		// Price is the stored duration times a fixed factor, so the seeded defaults show 170$,
		// 200$ and 225$.
		kosztmega.GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("megaczas") * 17).ToString() + "$";
		kosztduble.GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("dubleczas") * 20).ToString() + "$";
		kosztjet.GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("jetczas") * 45).ToString() + "$";
	}

	public virtual void Main()
	{
	}
}
