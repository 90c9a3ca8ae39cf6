/*
 * Opens the credits screen: moves the camera, hides the menu buttons, shows the credits text and
 * sets the back button's target.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_credits : MonoBehaviour
{
    public GameObject kamera;
    public GameObject kamerabaza;
    public GameObject przyciski;
    public GameObject creditstext;

    public virtual void OnMouseDown()
    {
        kamera.GetComponent<Animation>().Play("kamera_lekko_buja");
        kamerabaza.GetComponent<Animation>().Play("kamera_credits");
        przyciski.GetComponent<Animation>().Play("menu_przyciski_ukryj");
        creditstext.SetActive(true);
        // Sets the value 4, which menu_back reads to play the credits back animation and hide
        // creditstext again.
        menu_back.gdzie = 4;
    }

    public virtual void Main()
    {
    }
}
