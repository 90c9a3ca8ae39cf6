/*
 * Shows the tutorial hints still due at the saved progress level. Start reads the level and
 * activates the hints from that step onward, so a higher level shows fewer. Hints are only
 * switched on here, so any hint not activated keeps its state from the scene.
 */
using UnityEngine;

public class tutorial : MonoBehaviour
{
    /// <summary>
    /// Progress level loaded in Start. A stored value above 255 wraps when cast to byte; for
    /// example, 257 becomes 1.
    /// </summary>
    public byte poziom;
    public GameObject tutinfo_jump;
    public GameObject tutinfo_lewoprawo;
    public GameObject tutinfo_lewoprawook;
    public GameObject tutinfo_down;

    public GameObject tutinfo_money;
    public GameObject tutinfo_duble;
    public GameObject tutinfo_dublejump;
    public GameObject tutinfo_misions;
    public GameObject tutinfo_jet;

    public void Start()
    {
        // A missing key reads as 0, which shows all nine hints.
        poziom = (byte)PlayerPrefs.GetInt("tutorial");
        // Each case drops the earliest hints of the one before it: 1 skips tutinfo_jump, 2 also
        // skips both left-right hints, and so on until 7 shows only tutinfo_jet. Level 8 or higher
        // matches no case and shows nothing. For example, level 3 activates money, duble,
        // dublejump, misions and jet.
        switch (poziom)
        {
            case 0:
            tutinfo_jump.SetActive(true);
            tutinfo_lewoprawo.SetActive(true);
            tutinfo_lewoprawook.SetActive(true);
            tutinfo_down.SetActive(true);
            tutinfo_money.SetActive(true);
            tutinfo_duble.SetActive(true);
            tutinfo_dublejump.SetActive(true);
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 1:
            tutinfo_lewoprawo.SetActive(true);
            tutinfo_lewoprawook.SetActive(true);
            tutinfo_down.SetActive(true);
            tutinfo_money.SetActive(true);
            tutinfo_duble.SetActive(true);
            tutinfo_dublejump.SetActive(true);
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 2:
            tutinfo_down.SetActive(true);
            tutinfo_money.SetActive(true);
            tutinfo_duble.SetActive(true);
            tutinfo_dublejump.SetActive(true);
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 3:
            tutinfo_money.SetActive(true);
            tutinfo_duble.SetActive(true);
            tutinfo_dublejump.SetActive(true);
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 4:
            tutinfo_duble.SetActive(true);
            tutinfo_dublejump.SetActive(true);
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 5:
            tutinfo_dublejump.SetActive(true);
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 6:
            tutinfo_misions.SetActive(true);
            tutinfo_jet.SetActive(true);
            break;
            case 7:
            tutinfo_jet.SetActive(true);
            break;
        }
    }
}
