/*
 * On click, fades to black, unpauses, saves the pause and intro flags and loads scene 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class koniec_menu : MonoBehaviour
{
    public GameObject czarno;

    public virtual IEnumerator  OnMouseDown()
    {
        czarno.SetActive(true);
        // The time scale is restored before the wait because WaitForSeconds uses scaled time and
        // would never finish while the game is paused at 0.
        Time.timeScale = 1f;
        yield return new WaitForSeconds(0.2f);
        PlayerPrefs.SetInt("zapauzowane", 0);
        PlayerPrefs.SetInt("wylaczintro", 1);
        Application.LoadLevel(0);
    }

    public virtual void Main()
    {
    }
}
