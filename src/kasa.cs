/*
 * Handles everything the player collects: coins and stars add to the static score hd, and three
 * pickups start timed bonuses. Each bonus keeps its remaining time in a field, and a coroutine
 * counts it down while a static flag tells other scripts it is on. Start resets the statics
 * because static fields keep their values when a scene is reloaded, and reads the time each pickup
 * adds from PlayerPrefs.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class kasa : MonoBehaviour
{
    /// <summary>
    /// Score for the current run; it is shown in ilekasy and raised by each coin and star.
    /// </summary>
    [NonSerialized]
    public static int hd = 0;
    public GameObject ilekasy;
    public AudioClip kasaaudio;
    public AudioClip staraudio;
    public AudioClip cashaudio;
    public AudioClip dubleaudio;
    public AudioClip jetaudio;
    /// <summary>
    /// Seconds left for each bonus. megaczas and dubleczas are whole seconds; jetczas is jetpack
    /// fuel measured in seconds of held thrust.
    /// </summary>
    public int megaczas;
    public int dubleczas;
    public float jetczas;
    /// <summary>
    /// Time each pickup adds, loaded in Start from PlayerPrefs.
    /// </summary>
    public int megaczasplus;
    public int dubleczasplus;
    public float jetczasplus;
    public GameObject bonusinfo;
    [NonSerialized]
    public static bool megajump = false;
    [NonSerialized]
    public static bool dublejump = false;
    [NonSerialized]
    public static bool jetpack = false;
    public GameObject megainfo;
    public GameObject dubleinfo;
    public GameObject jetinfo;
    public GameObject megainfocz;
    public GameObject dubleinfocz;
    public GameObject jetinfocz;
    public GameObject ziom;
    public GameObject joyfly;
    public GameObject joyfly1;
    public GameObject joyfly2;

    public virtual void Start()
    {
        hd = 0;
        megaczas = 0;
        dubleczas = 0;
        jetczas = 0f;
        megaczasplus = PlayerPrefs.GetInt("megaczas");
        dubleczasplus = PlayerPrefs.GetInt("dubleczas");
        jetczasplus = PlayerPrefs.GetInt("jetczas");
        megajump = false;
        dublejump = false;
        jetpack = false;
    }

    /// <summary>
    /// The tag checks are separate ifs, but an object has one tag, so each trigger runs at most one
    /// branch.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "kasa")
        {
            // While double cash is on, a coin is worth 2 instead of 1 and a star 100 instead of
            // 50.
            if (megajump) hd += 2;
            else hd++;
            UnityEngine.Object.Destroy(other.gameObject);
            ilekasy.GetComponent<GUIText>().text = hd.ToString();
            this.GetComponent<AudioSource>().PlayOneShot(kasaaudio);
        }
        if (other.gameObject.tag == "star")
        {
            if (megajump) hd += 100;
            else hd += 50;
            UnityEngine.Object.Destroy(other.gameObject);
            ilekasy.GetComponent<GUIText>().text = hd.ToString();
            this.GetComponent<AudioSource>().PlayOneShot(staraudio);
            gmisje.gwiazdy++;
        }
        if (other.gameObject.tag == "megajump")
        {
            UnityEngine.Object.Destroy(other.gameObject);
            this.GetComponent<AudioSource>().PlayOneShot(cashaudio);
            bonusinfo.GetComponent<GUIText>().text = "DOUBLE CASH!";
            bonusinfo.GetComponent<Animation>().Play("bonusinfo");
            // Picking up the same bonus while it runs only adds time, because the coroutine starts
            // only when the flag is off. This way one countdown loop runs per bonus: with 3 s left
            // and megaczasplus 10, the running loop goes on from 13.
            megaczas += megaczasplus;
            if (!megajump) StartCoroutine(megajumpgo());
        }
        if (other.gameObject.tag == "dublejump")
        {
            UnityEngine.Object.Destroy(other.gameObject);
            this.GetComponent<AudioSource>().PlayOneShot(dubleaudio);
            bonusinfo.GetComponent<GUIText>().text = "DOUBLE JUMP!";
            bonusinfo.GetComponent<Animation>().Play("bonusinfo");
            dubleczas += dubleczasplus;
            if (!dublejump) StartCoroutine(dublejumpgo());
        }
        if (other.gameObject.tag == "jetpack")
        {
            UnityEngine.Object.Destroy(other.gameObject);
            this.GetComponent<AudioSource>().PlayOneShot(jetaudio);
            bonusinfo.GetComponent<GUIText>().text = "JETPACK!";
            bonusinfo.GetComponent<Animation>().Play("bonusinfo");
            jetczas += jetczasplus;
            // The fuel is shown rounded to two decimals, e.g. 2.349 → 2.35.
            jetinfocz.GetComponent<GUIText>().text = (Mathf.Round(jetczas * 100f) / 100f).ToString();
            if (!jetpack) StartCoroutine(jetpackgo());
        }
    }

    public virtual IEnumerator megajumpgo()
    {
        megajump = true;
        megainfocz.GetComponent<GUIText>().text = megaczas.ToString();
        megainfo.GetComponent<Animation>().Play("megaczas_poka");
        // The loop checks the shared counter each second, so time added by a new pickup lengthens
        // this same loop.
        while (megaczas > 0)
        {
            yield return new WaitForSeconds(1f);
            megaczas--;
            megainfocz.GetComponent<GUIText>().text = megaczas.ToString();
        }
        megainfo.GetComponent<Animation>().Play("megaczas_ukryj");
        megajump = false;
    }

    public virtual IEnumerator dublejumpgo()
    {
        dublejump = true;
        // skokow is set once when the bonus starts: 2 if game_czygrunt.czygrunt is true, otherwise
        // 1.
        if (game_czygrunt.czygrunt) game_czygrunt.skokow = 2;
        else game_czygrunt.skokow = 1;
        dubleinfocz.GetComponent<GUIText>().text = dubleczas.ToString();
        dubleinfo.GetComponent<Animation>().Play("dubleczas_poka");
        while (dubleczas > 0)
        {
            yield return new WaitForSeconds(1f);
            dubleczas--;
            dubleinfocz.GetComponent<GUIText>().text = dubleczas.ToString();
        }
        dubleinfo.GetComponent<Animation>().Play("dubleczas_ukryj");
        dublejump = false;
    }

    public virtual IEnumerator jetpackgo()
    {
        jetpack = true;
        jetinfocz.GetComponent<GUIText>().text = jetczas.ToString();
        jetinfo.GetComponent<Animation>().Play("jetczas_poka");
        joyfly.SetActive(true);
        joyfly.GetComponent<Animation>().Play("joyfly_poka");
        // Runs in steps of 0.1 s. Fuel is used only while fly.guzik is held and the player has not
        // crashed (biegnie.uderzyl), so the bonus lasts until the fuel is used up, not for a fixed
        // time.
        while (jetczas > 0f)
        {
            yield return new WaitForSeconds(0.1f);
            if (fly.guzik && !biegnie.uderzyl)
            {
                jetczas -= 0.1f;
                // Thrust is applied only below y 65. The force is 230 minus twice the height, e.g.
                // y 40 → 150 and y 64 → 102. Between 65 and 70, holding the button uses fuel but
                // adds no force.
                if (!(ziom.transform.position.y >= 65f))
                {
                    ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * (230 - ziom.transform.position.y * 2));
                    jetinfocz.GetComponent<GUIText>().text = (Mathf.Round(jetczas * 100f) / 100f).ToString();
                }
            }
            // Above y 70 a downward force equal to the height is applied whether or not the button
            // is held, e.g. y 72 → 72 down.
            if (!(ziom.transform.position.y <= 70f)) ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * -ziom.transform.position.y);
        }
        jetinfo.GetComponent<Animation>().Play("jetczas_ukryj");
        jetpack = false;
        joyfly.GetComponent<Animation>().Play("joyfly_schowaj");
        // Releases the fly button state and puts joyfly1 and joyfly2 back to their starting states
        // so the next jetpack starts clean.
        fly.guzik = false;
        joyfly1.SetActive(true);
        joyfly2.SetActive(false);
        // The wait gives the hide animation time to play before joyfly is turned off.
        yield return new WaitForSeconds(0.5f);
        joyfly.SetActive(false);
    }

    public virtual void Main()
    {
    }
}
