/*
 * Sets a static flag when a collider tagged rury enters this trigger; on its exit while
 * control.slizga is set, fires k_slizg_up and clears both flags.
 */
using System;
using UnityEngine;

[Serializable]
public class game_poslizgu : MonoBehaviour
{
    public GameObject kamerapod;
    public GameObject koles;
    public GameObject zderzenie;
    [NonSerialized]
    public static bool niewstawaj;
    public GameObject cialo;
    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "rury")
            niewstawaj = true;
    }
    
    public void OnTriggerExit(Collider other)
    {   
        // If control.slizga is false at exit, niewstawaj stays true.
        if (other.gameObject.tag == "rury" && control.slizga)
        {
            koles.GetComponent<Animator>().SetTrigger("k_slizg_up");
            control.slizga = false;
            niewstawaj = false;
        }
    }

    public void Main() {}
}
