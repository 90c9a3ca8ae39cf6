using System;
using UnityEngine;

/// <summary>
/// Shows the stored "zestaw" value as "x" plus the number, and keeps it in the static ile;
/// game_czyzderzenie writes the first set before this Start reads it.
/// </summary>
[Serializable]
public class gra_mnoznik : MonoBehaviour
{
    [NonSerialized]
    public static int ile = 0;

    public virtual void Start()
    {
        ile = PlayerPrefs.GetInt("zestaw");
        this.gameObject.GetComponent<GUIText>().text = "x" + PlayerPrefs.GetInt("zestaw");
    }

    public virtual void Main()
    {
    }
}
