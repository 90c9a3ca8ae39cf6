/*
 * Plays the reka_zupa animation on start, then loops sound effects through the object's
 * AudioSource until siorbejstop is set.
 */
using UnityEngine;
using System.Collections;


public class zupa : MonoBehaviour {
    public bool siorbejstop;
    public AudioClip lyzka1;
    public AudioClip lyzka2;
    public AudioClip siorbie;
    // Use this for initialization
    public void Start() {
        siorbejstop = false;
        GetComponent<Animation>().Play("reka_zupa");
        StartCoroutine(siorb());

    }
    /// <summary>
    /// One pass takes 11 seconds and plays siorbie, lyzka1, siorbie, lyzka2. siorbejstop is read
    /// only at the loop's top, so a pass that has begun plays to its end.
    /// </summary>
    public IEnumerator siorb()
    {
        while (!siorbejstop)
        {
            yield return new WaitForSeconds(2.5f);
            gameObject.GetComponent<AudioSource>().PlayOneShot(siorbie);
            yield return new WaitForSeconds(2.5f);
            gameObject.GetComponent<AudioSource>().PlayOneShot(lyzka1);
            // Together with the next wait, this leaves 3 seconds between lyzka1 and the second
            // siorbie.
            yield return new WaitForSeconds(0.5f);
            yield return new WaitForSeconds(2.5f);
            gameObject.GetComponent<AudioSource>().PlayOneShot(siorbie);
            yield return new WaitForSeconds(2.5f);
            gameObject.GetComponent<AudioSource>().PlayOneShot(lyzka2);
            yield return new WaitForSeconds(0.5f);
        }
    }
}
