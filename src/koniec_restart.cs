/*
 * On click, fades to black, unpauses, clears the saved pause flag and reloads the current scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class koniec_restart : MonoBehaviour
{
    public GameObject wykrywaczzderze;
    public GameObject czarno;

    public virtual IEnumerator OnMouseDown()
    {
        czarno.SetActive(true);
        // This must come before the wait: with a time scale of 0 the scaled WaitForSeconds would
        // never end.
        Time.timeScale = 1f;
        PlayerPrefs.SetInt("zapauzowane", 0);
        yield return new WaitForSeconds(0.2f);
        Application.LoadLevel(Application.loadedLevel);
    }

    public virtual void Main()
    {
    }
}
