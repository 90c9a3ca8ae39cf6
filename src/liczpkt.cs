/*
 * Keeps the distance score in the static dystans, worked out from the player's z position and
 * shown in this object's GUIText.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class liczpkt : MonoBehaviour
{
    [NonSerialized]
    public static int dystans = 0;
    public GameObject gracz;

    public virtual IEnumerator Start()
    {
        dystans = 0;
        // The count starts 0.5 s after Start; until then dystans stays at the 0 set just above.
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(licz());
    }

    public virtual IEnumerator licz()
    {
        // Updates every 0.2 s and stops when biegnie.uderzyl turns true, so the last shown value
        // is the one from before the crash.
        while (!biegnie.uderzyl)
        {
            yield return new WaitForSeconds(0.2f);
            // Each 2 units of z is one point, plus 6, and the cast drops the fraction: z 101 →
            // 50.5 + 6 = 56.5 → 56.
            dystans = (int)(gracz.transform.position.z / 2 + 6);
            this.gameObject.GetComponent<GUIText>().text = dystans.ToString();
        }
    }

    public virtual void Main()
    {
    }
}
