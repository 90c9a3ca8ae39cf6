/*
 * Fires k_kamera_lekko and holds the shared luka lock for 2.5 seconds when a ground collider
 * enters while the player is above 38.5. Stairs and all lower heights are ignored.
 */
using UnityEngine;
using System.Collections;

public class wykrywaczkamery_gorny : MonoBehaviour
{
    public GameObject kamera;
    public GameObject gracz;
    public Animator glowa; 
    public IEnumerator OnTriggerEnter(Collider other) { 
        if (other.gameObject.tag == "grunt") if (!biegnie.uderzyl)
            {
                if (gracz.transform.position.y > 38.5f & wykrywaczkamery.luka == false)
                {
                    glowa.SetTrigger("k_kamera_lekko");
                    wykrywaczkamery.luka = true;
                    yield return new WaitForSeconds(2.5f);
                    wykrywaczkamery.luka = false;
                }
            }
    }
}
