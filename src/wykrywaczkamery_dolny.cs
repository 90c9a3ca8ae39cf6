/*
 * When a ground or stairs collider enters, fires a camera animator trigger chosen by the player's
 * height. It then holds the shared luka lock for 2.5 seconds, so no detector fires during that
 * time.
 */
using UnityEngine;
using System.Collections;

public class wykrywaczkamery_dolny : MonoBehaviour
{
    public GameObject kamera;
    public GameObject gracz;
    public Animator glowa; 
    /// <summary>
    /// Unity runs an IEnumerator OnTriggerEnter as a coroutine. Above 38.5 gives mocno, below 25
    /// gives lekko, and between 28 and 32 gives srednio. Heights of 25–28 and 32–38.5 fire nothing.
    /// </summary>
    public IEnumerator OnTriggerEnter(Collider other) { 
        if (other.gameObject.tag == "grunt" | other.gameObject.tag == "schody") if (!biegnie.uderzyl)
            {
                //gora
                if (gracz.transform.position.y > 38.5f & wykrywaczkamery.luka == false)
                {
                    glowa.SetTrigger("k_kamera_mocno");
                    wykrywaczkamery.luka = true;
                    yield return new WaitForSeconds(2.5f);
                    wykrywaczkamery.luka = false;
                }
                //dol
                if (gracz.transform.position.y < 25 & wykrywaczkamery.luka == false)
                {
                    glowa.SetTrigger("k_kamera_lekko");
                    wykrywaczkamery.luka = true;
                    yield return new WaitForSeconds(2.5f);
                    wykrywaczkamery.luka = false;
                }
                //srodek
                if (gracz.transform.position.y < 32 & gracz.transform.position.y > 28 & wykrywaczkamery.luka == false)
                {
                    glowa.SetTrigger("k_kamera_srednio");
                    wykrywaczkamery.luka = true;
                    yield return new WaitForSeconds(2.5f);
                    wykrywaczkamery.luka = false;
                }
            }
    }
}
