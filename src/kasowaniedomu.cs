/*
 * Removes its own object once the player has moved far enough past it. From Start a coroutine
 * wakes every 2 s and compares this object's z with ziom's. The loop runs while wykrywac is true,
 * and nothing shown here sets it false.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class kasowaniedomu : MonoBehaviour
{
    public bool wykrywac;
    public GameObject ziom;

    public virtual void Start()
    {
        wykrywac = true;
        StartCoroutine(wykryj());
    }

    public virtual IEnumerator wykryj()
    {
        while (wykrywac)
        {
            yield return new WaitForSeconds(2);
            // The object is destroyed when its z plus 50 is below the player's z, e.g. object at
            // 100 and player at 151 → 150 < 151.
            if (!(this.gameObject.transform.position.z + 50 >= ziom.transform.position.z)) UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
