/*
 * Back button for the main menu. It plays the camera and button animations that leave the current
 * screen. Screen buttons such as menu_credits write the static gdzie before this is clicked, and
 * its value picks which animation to play.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class menu_back : MonoBehaviour
{
    public GameObject kamera;
    public GameObject kamerabaza;
    public GameObject przyciski;
    /// <summary>
    /// Which menu screen is open: 1 to 5 each have a branch, and any other value, such as the
    /// default 0, makes a click do nothing. This method does not reset it, so a second click
    /// replays the same back animations.
    /// </summary>
    [NonSerialized]
    public static byte gdzie;
    public GameObject creditstext;

    public virtual IEnumerator OnMouseDown()
    {
        if (gdzie == 1)
        {
            kamerabaza.GetComponent<Animation>().Play("kamera_misje_back");
            kamera.GetComponent<Animation>().Play("kamera_talerz");
            przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
        }
        else if (gdzie == 2)
        {
            kamerabaza.GetComponent<Animation>().Play("kamera_shop_back");
            kamera.GetComponent<Animation>().Play("kamera_talerz");
            przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
        }
        else if (gdzie == 3)
        {
            kamerabaza.GetComponent<Animation>().Play("kamera_scores_back");
            kamera.GetComponent<Animation>().Play("kamera_talerz");
            przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
        }
        else if (gdzie == 4)
        {
            kamerabaza.GetComponent<Animation>().Play("kamera_credits_back");
            kamera.GetComponent<Animation>().Play("kamera_talerz");
            przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
            // The credits text stays visible for 1 s while the camera moves away, then it is
            // hidden; the other screens have nothing to hide.
            yield return new WaitForSeconds(1);
            creditstext.SetActive(false);
        }
        else if (gdzie == 5)
        {
            kamerabaza.GetComponent<Animation>().Play("kamera_opcje_back");
            kamera.GetComponent<Animation>().Play("kamera_talerz");
            przyciski.GetComponent<Animation>().Play("menu_przyciski_pokaz");
        }
    }

    public virtual void Main()
    {
    }
}
