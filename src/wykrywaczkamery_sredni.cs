/*
 * Chooses a camera animator trigger by the player's height when a ground collider enters. Above
 * 38.5 gives k_kamera_srednio, and between 28 and 32 gives k_kamera_lekko. Other heights fire
 * nothing, and each trigger holds the luka lock for 2.5 seconds.
 */
using UnityEngine;
using System.Collections;

public class wykrywaczkamery_sredni : MonoBehaviour
{
    public GameObject kamera;
    public GameObject gracz;
    public Animator glowa;

    public IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "grunt") if (!biegnie.uderzyl)
            {
                //gora
                if (gracz.transform.position.y > 38.5f & wykrywaczkamery.luka == false)
                {
                    glowa.SetTrigger("k_kamera_srednio");
                    wykrywaczkamery.luka = true;
                    yield return new WaitForSeconds(2.5f);
                    wykrywaczkamery.luka = false;
                }
                //srodek
                if (gracz.transform.position.y < 32 & gracz.transform.position.y > 28 & wykrywaczkamery.luka == false)
                {
                    glowa.SetTrigger("k_kamera_lekko");
                    wykrywaczkamery.luka = true;
                    yield return new WaitForSeconds(2.5f);
                    wykrywaczkamery.luka = false;
                }
            }
    }
}
