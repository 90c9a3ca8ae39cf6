/*
 * Ends the tutorial when its object is clicked: the click handler resets ziom's physics
 * constraints, hides the tutorial hints, arrows and finger graphics, clears the tutorial flag on
 * game_czyzderzenie and deactivates tut_palec.
 */
using UnityEngine;

public class tut_ok : MonoBehaviour
{
    public GameObject ziom;
    public GameObject tut_palec;

    //info
    public GameObject tutinfo_money;
    public GameObject tutinfo_duble;
    public GameObject tutinfo_dublejump;
    public GameObject tutinfo_missions;
    public GameObject tutinfo_jet;
    //strzałki
    public GameObject strzala_up;
    public GameObject strzala_left;
    public GameObject strzala_right;
    public GameObject strzala_down;

    public GameObject tutinfo_jump;
    public GameObject tutinfo_leftright;
    public GameObject tutinfo_down;
    public GameObject paluch1;
    public GameObject paluch2;

    /// <summary>
    /// Unity calls this only for an object with a collider. The steps run in one frame with no
    /// checks, so an unassigned field throws and skips the steps after it.
    /// </summary>
    public void OnMouseDown()
    {
        // Assigning the mask replaces any earlier constraints, leaving only X position and all
        // rotation frozen.
        ziom.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotation;
        tutinfo_money.SetActive(false);
        tutinfo_duble.SetActive(false);
        tutinfo_dublejump.SetActive(false);
        tutinfo_missions.SetActive(false);
        tutinfo_jet.SetActive(false);
        // These objects stay active; only their GUITexture or GUIText component is switched off,
        // unlike the info objects above, which are deactivated.
        strzala_up.GetComponent<GUITexture>().enabled = false;
        strzala_left.GetComponent<GUITexture>().enabled = false;
        strzala_right.GetComponent<GUITexture>().enabled = false;
        strzala_down.GetComponent<GUITexture>().enabled = false;

        paluch1.GetComponent<GUITexture>().enabled = false;
        paluch2.GetComponent<GUITexture>().enabled = false;
        tutinfo_jump.GetComponent<GUIText>().enabled = false;
        tutinfo_leftright.GetComponent<GUIText>().enabled = false;
        tutinfo_down.GetComponent<GUIText>().enabled = false;

        game_czyzderzenie.tutorial = false;
        tut_palec.SetActive(false);


    }
}
