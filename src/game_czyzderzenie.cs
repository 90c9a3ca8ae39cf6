/*
 * Ends a run when this trigger touches a collider with one of several tags, then builds the
 * results screen and updates the mission progress saved in PlayerPrefs. On a qualifying hit,
 * OnTriggerStay stops the runner, frees and spins the player's Rigidbody, stops the music, waits,
 * and then starts koniec. koniec counts the score up on screen through policzpkt, banks the run
 * through ustawreszty, saves records, and shows the current mission set through upmisje. When
 * gmisje reports all three missions done, koniec raises the saved set number and shows the new
 * multiplier. The static flags zwiekszono and wychodze, and the per-run guards sawyniki and
 * reszty, are all cleared in Start, which also seeds the mission keys and picks a background
 * track.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class game_czyzderzenie : MonoBehaviour
{
	/// <summary>
	/// Player object; on a crash its AudioSource is stopped and its Rigidbody is freed and given
	/// torque.
	/// </summary>
	public GameObject gracz;

	public GameObject kamerapod;

	public GameObject cialo;

	public bool zderzenie;

	/// <summary>
	/// Holds the Animator that is restarted and sent the k_skok trigger on a crash.
	/// </summary>
	public GameObject koles;

	public GameObject kamerapodstawa;

	public GameObject kamerawgore;

	public GameObject kamerabiegania;

	public GameObject kamera;

	/// <summary>
	/// Its BlurOptimized component is turned on at the hit and turned off again when koniec opens
	/// the results.
	/// </summary>
	public GameObject kamera_kolesia;

	public float temp;

	/// <summary>
	/// Results panel that koniec activates and animates.
	/// </summary>
	public GameObject wyniki;

	/// <summary>
	/// Becomes true once koniec begins; both crash branches test it before starting koniec, and
	/// Start sets it back to false.
	/// </summary>
	public bool sawyniki = false;

	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads; koniec
	/// sets it once the saved set number has been raised, and Start clears it.
	/// </summary>
	[NonSerialized]
	public static bool zwiekszono = false;

	/// <summary>
	/// Set before the first wait in the set-advance step of koniec, so a second pass cannot enter
	/// that step while zwiekszono is still false during the wait.
	/// </summary>
	public bool zwieksza = false;

	/// <summary>
	/// Guard that limits ustawreszty to one bank update and one counter update per run, although
	/// both the crash branch and koniec call it.
	/// </summary>
	public bool reszty = false;

	public GameObject zestaw;

	/// <summary>
	/// Each mission slot has a text, an ok mark and a left counter; upmisje sets all three for the
	/// current set.
	/// </summary>
	public GameObject misja1;

	public GameObject misja1ok;

	public GameObject misja1left;

	public GameObject misja2;

	public GameObject misja2ok;

	public GameObject misja2left;

	public GameObject misja3;

	public GameObject misja3ok;

	public GameObject misja3left;

	public GameObject misjeall;

	public GameObject nowymnoznik;

	public GameObject pauza;

	public GameObject pmenu;

	public GameObject prestart;

	public GameObject presume;

	public GameObject totalpkt;

	/// <summary>
	/// Score value shown in totalpkt; policzpkt raises it step by step until it equals the run
	/// total.
	/// </summary>
	public int pktrobocze = 0;

	public AudioClip audiopkt;

	public GameObject nowymnoznikrog;

	public GameObject pauza_guzik;

	/// <summary>
	/// One of these four clips is picked at random by dup when a hit is registered.
	/// </summary>
	public AudioClip dup1;

	public AudioClip dup2;

	public AudioClip dup3;

	public AudioClip dup4;

	/// <summary>
	/// Static; while it is true, the obstacle branch ignores hits entirely and neither branch
	/// starts koniec.
	/// </summary>
	[NonSerialized]
	public static bool wychodze = false;

	/// <summary>
	/// Ten objects, each holding an AudioSource track; muza plays one per run, and both the crash
	/// branch and koniec stop all ten.
	/// </summary>
	public GameObject tlo1;

	public GameObject tlo2;

	public GameObject tlo3;

	public GameObject tlo4;

	public GameObject tlo5;

	public GameObject tlo6;

	public GameObject tlo7;

	public GameObject tlo8;

	public GameObject tlo9;

	public GameObject tlo10;

	/// <summary>
	/// Number of the background track chosen by muza, from 1 to 10, matching tlo1 to tlo10.
	/// </summary>
	public byte tlo;

	/// <summary>
	/// Carries the control component that is disabled on a crash.
	/// </summary>
	public GameObject kontrole_obj;

	/// <summary>
	/// Object shown and animated by reklamago.
	/// </summary>
	public GameObject reklama;

	[NonSerialized]
	public static bool tutorial = false;

	// Use this for initialization
	public virtual void Start()
	{
		// Seeds the mission keys before anything reads them; the flags after it are reset because
		// a new run starts here, and the static ones would otherwise keep the last run's values
		// across scene loads.
		sprawdzaj();
		sawyniki = false;
		zwiekszono = false;
		zwieksza = false;
		reszty = false;
		wychodze = false;
		tutorial = false;
		muza();
	}

	/// <summary>
	/// Unity calls this on every physics step while another collider overlaps this trigger. Because
	/// it returns IEnumerator, each call runs as its own coroutine and can pause on its own, so the
	/// uderzyl test is what keeps later steps from starting a second crash.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerStay(Collider other)
	{
		// In C#, && binds tighter than ||. So przeszkoda, murek and rury always count; grunt
		// counts only while game_czygrunt.czygrunt is false; and schody counts only while both
		// czygrunt and schody are false. The whole group then also needs wychodze and
		// biegnie.uderzyl to be false.
		if ((other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "grunt" && !game_czygrunt.czygrunt || other.gameObject.tag == "schody" && !game_czygrunt.czygrunt && !game_czygrunt.schody || other.gameObject.tag == "murek" || other.gameObject.tag == "rury") && !wychodze && !biegnie.uderzyl)
		{
			biegnie.biegnij = false;
			// Raised before any wait, so later overlap steps fail the test above at once.
			biegnie.uderzyl = true;
			reklamago();
			pauza_guzik.SetActive(false);
			// Plays one of four hit clips at random.
			dup();
			(kamera_kolesia.GetComponent("BlurOptimized") as MonoBehaviour).enabled = true;
			// Stops the player's sound and all ten background tracks, whichever one muza started.
			gracz.GetComponent<AudioSource>().Stop();
			tlo1.GetComponent<AudioSource>().Stop();
			tlo2.GetComponent<AudioSource>().Stop();
			tlo3.GetComponent<AudioSource>().Stop();
			tlo4.GetComponent<AudioSource>().Stop();
			tlo5.GetComponent<AudioSource>().Stop();
			tlo6.GetComponent<AudioSource>().Stop();
			tlo7.GetComponent<AudioSource>().Stop();
			tlo8.GetComponent<AudioSource>().Stop();
			tlo9.GetComponent<AudioSource>().Stop();
			tlo10.GetComponent<AudioSource>().Stop();
			// Banks the run and lowers the counters at the moment of the hit; the reszty flag
			// turns the later call from koniec into a no-op.
			ustawreszty();
			// cialo is shown only when control.slizga is false.
			if (!control.slizga)
			{
				cialo.SetActive(true);
			}
			// Freeing every constraint lets the torque below tip the body over.
			gracz.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
			// The sign of the torque follows czygrunt: when it is false the body gets +20 about
			// its own right axis, otherwise -20, so it tips the other way.
			if (!game_czygrunt.czygrunt)
			{
				gracz.GetComponent<Rigidbody>().AddTorque(gracz.transform.right * 20);
			}
			else
			{
				gracz.GetComponent<Rigidbody>().AddTorque(gracz.transform.right * -20);
			}
			// A disabled MonoBehaviour gets no further Update calls, so the control component
			// stops running for the rest of the fall.
			kontrole_obj.GetComponent<control>().enabled = false;
			// Turning the Animator off and on before setting k_skok restarts it, so the trigger is
			// not applied inside whatever state was playing.
			koles.GetComponent<Animator>().enabled = false;
			koles.GetComponent<Animator>().enabled = true;
			koles.GetComponent<Animator>().SetTrigger("k_skok");
			kamerabiegania.GetComponent<Animation>().Stop();
			kamera.GetComponent<Animation>().Stop();
			kamerawgore.GetComponent<Animation>().Stop();
			kamerapodstawa.GetComponent<Animation>().Stop();
			// Hits on obstacles wait 3 seconds before the results; a grunt or schody hit waits 8.
			if (other.gameObject.tag != "grunt" && other.gameObject.tag != "schody")
			{
				yield return new WaitForSeconds(3f);
			}
			else
			{
				yield return new WaitForSeconds(8f);
			}
			// Checked after the wait, because during it koniec may already have started from the
			// przepasc branch, or wychodze may have been set.
			if (!sawyniki && !wychodze)
			{
				StartCoroutine(koniec());
			}
		}
		// A przepasc touch starts koniec at once, with no wait and no physics. This branch has no
		// uderzyl check, so the sawyniki test alone keeps koniec to a single start across steps;
		// koniec still calls ustawreszty itself.
		if (other.gameObject.tag == "przepasc")
		{
			biegnie.biegnij = false;
			biegnie.uderzyl = true;
			reklamago();
			if (!sawyniki && !wychodze)
			{
				StartCoroutine(koniec());
			}
		}
	}

	/// <summary>
	/// On a first run (no set yet) starts the missions at set 1 and writes the target of each
	/// cumulative goal, taken from its text; ustawreszty lowers them run by run.
	/// </summary>
	public virtual void sprawdzaj()
	{
		// GetInt returns 0 for a missing key, so a zestaw of 0 marks a fresh save. The keys are
		// the set number, then the slot letter a, b or c, then l. Sets 9 and 19 get no keys,
		// because all of their missions are per-run.
		if (PlayerPrefs.GetInt("zestaw") == 0)
		{
			PlayerPrefs.SetInt("zestaw", 1);
			PlayerPrefs.SetInt("1cl", 1);
			PlayerPrefs.SetInt("2al", 2);
			PlayerPrefs.SetInt("2cl", 500);
			PlayerPrefs.SetInt("3bl", 5);
			PlayerPrefs.SetInt("4al", 1500);
			PlayerPrefs.SetInt("5bl", 10);
			PlayerPrefs.SetInt("6cl", 6000);
			PlayerPrefs.SetInt("7al", 15);
			PlayerPrefs.SetInt("8bl", 10000);
			PlayerPrefs.SetInt("8cl", 20);
			PlayerPrefs.SetInt("10al", 40);
			PlayerPrefs.SetInt("11bl", 15000);
			PlayerPrefs.SetInt("12al", 45);
			PlayerPrefs.SetInt("12cl", 20000);
			PlayerPrefs.SetInt("13bl", 80);
			PlayerPrefs.SetInt("14al", 30000);
			PlayerPrefs.SetInt("15al", 100);
			PlayerPrefs.SetInt("15cl", 50000);
			PlayerPrefs.SetInt("16bl", 150);
			PlayerPrefs.SetInt("17al", 80000);
			PlayerPrefs.SetInt("18al", 200);
			PlayerPrefs.SetInt("18cl", 120000);
			PlayerPrefs.SetInt("20al", 500);
			PlayerPrefs.SetInt("20bl", 1000000);
		}
	}

	/// <summary>
	/// Builds the results in a fixed order: the score count starts (it waits 3 seconds on its own),
	/// menus are hidden, music stops and counters are lowered. After 1 second, records and the
	/// mission list are written, so the list shows counts already lowered by this run.
	/// </summary>
	public virtual System.Collections.IEnumerator koniec()
	{
		// Set at once, so later trigger steps no longer start another koniec.
		sawyniki = true;
		(kamera_kolesia.GetComponent("BlurOptimized") as MonoBehaviour).enabled = false;
		// Started but not awaited; it runs alongside the rest of this coroutine.
		StartCoroutine(policzpkt());
		pauza.SetActive(false);
		pmenu.SetActive(false);
		presume.SetActive(false);
		prestart.SetActive(false);
		wyniki.SetActive(true);
		gracz.GetComponent<AudioSource>().Stop();
		tlo1.GetComponent<AudioSource>().Stop();
		tlo2.GetComponent<AudioSource>().Stop();
		tlo3.GetComponent<AudioSource>().Stop();
		tlo4.GetComponent<AudioSource>().Stop();
		tlo5.GetComponent<AudioSource>().Stop();
		tlo6.GetComponent<AudioSource>().Stop();
		tlo7.GetComponent<AudioSource>().Stop();
		tlo8.GetComponent<AudioSource>().Stop();
		tlo9.GetComponent<AudioSource>().Stop();
		tlo10.GetComponent<AudioSource>().Stop();
		wyniki.GetComponent<Animation>().Play("wyniki");
		misjeall.GetComponent<Animation>().Play("koniec_misje_pokaz");
		// Runs before upmisje, so the "left" texts include this run; if the crash branch already
		// called it, reszty makes this call do nothing.
		ustawreszty();
		yield return new WaitForSeconds(1f);
		czyrekord();
		upmisje();
		// The set advances only when gmisje marks all three slots done; zwiekszono and zwieksza
		// keep it to one increment per run.
		if (gmisje.done1 && gmisje.done2 && gmisje.done3 && !zwiekszono && !zwieksza)
		{
			zwieksza = true;
			yield return new WaitForSeconds(1f);
			// The saved set goes up by one; for example, 20 becomes 21, which upmisje shows as the
			// congratulations page.
			PlayerPrefs.SetInt("zestaw", PlayerPrefs.GetInt("zestaw") + 1);
			zwiekszono = true;
			yield return new WaitForSeconds(4.2f);
			// Displays gra_mnoznik.ile + 1; for example, an ile of 3 gives "Your new multiplier is
			// x4".
			nowymnoznik.GetComponent<GUIText>().text = "Your new multiplier is x" + (gra_mnoznik.ile + 1);
			misjeall.GetComponent<Animation>().Play("koniec_wyniki_nowyset");
			yield return new WaitForSeconds(4f);
			nowymnoznikrog.GetComponent<GUIText>().text = "x" + (gra_mnoznik.ile + 1);
			// This second call, now with the raised zestaw, replaces the finished set's list with
			// the next one.
			upmisje();
		}
	}

	/// <summary>
	/// Adds kasa.hd to the saved bank. For the current set, it subtracts this run's amount from
	/// each cumulative counter whose slot is not done: gmisje.gwiazdy for star goals, and the score
	/// (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile for point goals. Example: set 2 with 2cl at
	/// 500 and a score of (120 + 30) * 2 = 300 leaves 2cl at 200.
	/// </summary>
	public virtual void ustawreszty()
	{
		if (!reszty)
		{
			reszty = true;
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") + kasa.hd);
			// Sets with no case below, such as 9 and 19, change only the bank.
			switch (PlayerPrefs.GetInt("zestaw"))
			{
			case 2:
				if (!gmisje.done1)
				{
					// No clamping is applied: a run that brings more than the amount still needed
					// leaves a negative value in the key.
					PlayerPrefs.SetInt("2al", PlayerPrefs.GetInt("2al") - gmisje.gwiazdy);
				}
				if (!gmisje.done3)
				{
					PlayerPrefs.SetInt("2cl", PlayerPrefs.GetInt("2cl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 3:
				if (!gmisje.done2)
				{
					PlayerPrefs.SetInt("3bl", PlayerPrefs.GetInt("3bl") - gmisje.gwiazdy);
				}
				break;
			case 4:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("4al", PlayerPrefs.GetInt("4al") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 5:
				if (!gmisje.done2)
				{
					PlayerPrefs.SetInt("5bl", PlayerPrefs.GetInt("5bl") - gmisje.gwiazdy);
				}
				break;
			case 6:
				if (!gmisje.done3)
				{
					PlayerPrefs.SetInt("6cl", PlayerPrefs.GetInt("6cl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 7:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("7al", PlayerPrefs.GetInt("7al") - gmisje.gwiazdy);
				}
				break;
			case 8:
				if (!gmisje.done2)
				{
					// Set 8 lowers 8bl by the score and 8cl by stars; the letter in the key
					// follows the slot, not the kind of goal.
					PlayerPrefs.SetInt("8bl", PlayerPrefs.GetInt("8bl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				if (!gmisje.done3)
				{
					PlayerPrefs.SetInt("8cl", PlayerPrefs.GetInt("8cl") - gmisje.gwiazdy);
				}
				break;
			case 10:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("10al", PlayerPrefs.GetInt("10al") - gmisje.gwiazdy);
				}
				break;
			case 11:
				if (!gmisje.done2)
				{
					PlayerPrefs.SetInt("11bl", PlayerPrefs.GetInt("11bl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 12:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("12al", PlayerPrefs.GetInt("12al") - gmisje.gwiazdy);
				}
				if (!gmisje.done3)
				{
					PlayerPrefs.SetInt("12cl", PlayerPrefs.GetInt("12cl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 13:
				if (!gmisje.done2)
				{
					PlayerPrefs.SetInt("13bl", PlayerPrefs.GetInt("13bl") - gmisje.gwiazdy);
				}
				break;
			case 14:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("14al", PlayerPrefs.GetInt("14al") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 15:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("15al", PlayerPrefs.GetInt("15al") - gmisje.gwiazdy);
				}
				if (!gmisje.done3)
				{
					PlayerPrefs.SetInt("15cl", PlayerPrefs.GetInt("15cl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 16:
				if (!gmisje.done2)
				{
					PlayerPrefs.SetInt("16bl", PlayerPrefs.GetInt("16bl") - gmisje.gwiazdy);
				}
				break;
			case 17:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("17al", PlayerPrefs.GetInt("17al") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 18:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("18al", PlayerPrefs.GetInt("18al") - gmisje.gwiazdy);
				}
				if (!gmisje.done3)
				{
					PlayerPrefs.SetInt("18cl", PlayerPrefs.GetInt("18cl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			case 20:
				if (!gmisje.done1)
				{
					PlayerPrefs.SetInt("20al", PlayerPrefs.GetInt("20al") - gmisje.gwiazdy);
				}
				if (!gmisje.done2)
				{
					PlayerPrefs.SetInt("20bl", PlayerPrefs.GetInt("20bl") - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Writes the title and the three mission texts of the saved set. For each slot, a flag key
	/// such as 2a equal to 1 shows the ok mark and hides left. Otherwise ok is hidden, and left is
	/// shown only for cumulative goals, with the count read from the matching l key. A zestaw
	/// outside 1 to 21 matches no case and leaves the texts as they were.
	/// </summary>
	public virtual void upmisje()
	{
		switch (PlayerPrefs.GetInt("zestaw"))
		{
		case 1:
			zestaw.GetComponent<GUIText>().text = "Missions (set 1)";
			misja1.GetComponent<GUIText>().text = "Jump x10 in one run";
			if (PlayerPrefs.GetInt("1a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				// Per-run goals have no counter, so left stays hidden even when the goal is not
				// done.
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Get 50m in one run";
			if (PlayerPrefs.GetInt("1b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Collect 1 Star";
			if (PlayerPrefs.GetInt("1c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				// With the seeded 1cl, this shows "1 left" until ustawreszty or the flag changes
				// it.
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("1cl").ToString() + " left";
			}
			break;
		case 2:
			zestaw.GetComponent<GUIText>().text = "Missions (set 2)";
			misja1.GetComponent<GUIText>().text = "Collect 2 Stars";
			if (PlayerPrefs.GetInt("2a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("2al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 30$ in one run";
			if (PlayerPrefs.GetInt("2b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 500points";
			if (PlayerPrefs.GetInt("2c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("2cl").ToString() + " left";
			}
			break;
		case 3:
			zestaw.GetComponent<GUIText>().text = "Missions (set 3)";
			misja1.GetComponent<GUIText>().text = "Jump X25 in one run";
			if (PlayerPrefs.GetInt("3a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Collect 5 Stars";
			if (PlayerPrefs.GetInt("3b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("3bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Get 100m in one run";
			if (PlayerPrefs.GetInt("3c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 4:
			zestaw.GetComponent<GUIText>().text = "Missions (set 4)";
			misja1.GetComponent<GUIText>().text = "Get 1500points";
			if (PlayerPrefs.GetInt("4a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("4al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 60$ in one run";
			if (PlayerPrefs.GetInt("4b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Jump X35 in one run";
			if (PlayerPrefs.GetInt("4c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 5:
			zestaw.GetComponent<GUIText>().text = "Missions (set 5)";
			misja1.GetComponent<GUIText>().text = "Get 150m in one run";
			if (PlayerPrefs.GetInt("5a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Collect 10 Stars";
			if (PlayerPrefs.GetInt("5b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("5bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Get 100$ in one run";
			if (PlayerPrefs.GetInt("5c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 6:
			zestaw.GetComponent<GUIText>().text = "Missions (set 6)";
			misja1.GetComponent<GUIText>().text = "Jump X40 in one run";
			if (PlayerPrefs.GetInt("6a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Get 200m in one run";
			if (PlayerPrefs.GetInt("6b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 6000points";
			if (PlayerPrefs.GetInt("6c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("6cl").ToString() + " left";
			}
			break;
		case 7:
			zestaw.GetComponent<GUIText>().text = "Missions (set 7)";
			misja1.GetComponent<GUIText>().text = "Collect 15 Stars";
			if (PlayerPrefs.GetInt("7a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("7al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 150$ in one run";
			if (PlayerPrefs.GetInt("7b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 280m in one run";
			if (PlayerPrefs.GetInt("7c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 8:
			zestaw.GetComponent<GUIText>().text = "Missions (set 8)";
			misja1.GetComponent<GUIText>().text = "Jump X50 in one run";
			if (PlayerPrefs.GetInt("8a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Get 10000points";
			if (PlayerPrefs.GetInt("8b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("8bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Collect 20 Stars";
			if (PlayerPrefs.GetInt("8c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("8cl").ToString() + " left";
			}
			break;
		// Set 9, like set 19, has only per-run goals, so no slot shows a left text.
		case 9:
			zestaw.GetComponent<GUIText>().text = "Missions (set 9)";
			misja1.GetComponent<GUIText>().text = "Get 200$ in one run";
			if (PlayerPrefs.GetInt("9a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Get 350m in one run";
			if (PlayerPrefs.GetInt("9b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Jump X60 in one run";
			if (PlayerPrefs.GetInt("9c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 10:
			zestaw.GetComponent<GUIText>().text = "Missions (set 10)";
			misja1.GetComponent<GUIText>().text = "Collect 40 Stars";
			if (PlayerPrefs.GetInt("10a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("10al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 250$ in one run";
			if (PlayerPrefs.GetInt("10b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 400m in one run";
			if (PlayerPrefs.GetInt("10c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 11:
			zestaw.GetComponent<GUIText>().text = "Missions (set 11)";
			misja1.GetComponent<GUIText>().text = "Jump X70 in one run";
			if (PlayerPrefs.GetInt("11a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Get 15000points";
			if (PlayerPrefs.GetInt("11b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("11bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Get 450m in one run";
			if (PlayerPrefs.GetInt("11c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 12:
			zestaw.GetComponent<GUIText>().text = "Missions (set 12)";
			misja1.GetComponent<GUIText>().text = "Collect 45 Stars";
			if (PlayerPrefs.GetInt("12a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("12al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Jump X80 in one run";
			if (PlayerPrefs.GetInt("12b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 20000points";
			if (PlayerPrefs.GetInt("12c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("12cl").ToString() + " left";
			}
			break;
		case 13:
			zestaw.GetComponent<GUIText>().text = "Missions (set 13)";
			misja1.GetComponent<GUIText>().text = "Get 500m in one run";
			if (PlayerPrefs.GetInt("13a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Collect 80 Stars";
			if (PlayerPrefs.GetInt("13b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("13bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Jump X90 in one run";
			if (PlayerPrefs.GetInt("13c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 14:
			zestaw.GetComponent<GUIText>().text = "Missions (set 14)";
			misja1.GetComponent<GUIText>().text = "Get 30000points";
			if (PlayerPrefs.GetInt("14a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("14al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 400$ in one run";
			if (PlayerPrefs.GetInt("14b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 550m in one run";
			if (PlayerPrefs.GetInt("14c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 15:
			zestaw.GetComponent<GUIText>().text = "Missions (set 15)";
			misja1.GetComponent<GUIText>().text = "Collect 100 Stars";
			if (PlayerPrefs.GetInt("15a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("15al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Jump X100 in one run";
			if (PlayerPrefs.GetInt("15b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 50000points";
			if (PlayerPrefs.GetInt("15c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("15cl").ToString() + " left";
			}
			break;
		case 16:
			zestaw.GetComponent<GUIText>().text = "Missions (set 16)";
			misja1.GetComponent<GUIText>().text = "Get 600m in one run";
			if (PlayerPrefs.GetInt("16a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Collect 150 Stars";
			if (PlayerPrefs.GetInt("16b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("16bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Get 500$ in one run";
			if (PlayerPrefs.GetInt("16c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 17:
			zestaw.GetComponent<GUIText>().text = "Missions (set 17)";
			misja1.GetComponent<GUIText>().text = "Get 80000points";
			if (PlayerPrefs.GetInt("17a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("17al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Jump x140 in one run";
			if (PlayerPrefs.GetInt("17b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 750m in one run";
			if (PlayerPrefs.GetInt("17c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 18:
			zestaw.GetComponent<GUIText>().text = "Missions (set 18)";
			misja1.GetComponent<GUIText>().text = "Collect 200 Stars";
			if (PlayerPrefs.GetInt("18a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("18al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 600$ in one run";
			if (PlayerPrefs.GetInt("18b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 120000points";
			if (PlayerPrefs.GetInt("18c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(true);
				misja3left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("18cl").ToString() + " left";
			}
			break;
		case 19:
			zestaw.GetComponent<GUIText>().text = "Missions (set 19)";
			misja1.GetComponent<GUIText>().text = "Get 900m in one run";
			if (PlayerPrefs.GetInt("19a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(false);
			}
			misja2.GetComponent<GUIText>().text = "Jump X200 in one run";
			if (PlayerPrefs.GetInt("19b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(false);
			}
			misja3.GetComponent<GUIText>().text = "Get 800$ in one run";
			if (PlayerPrefs.GetInt("19c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 20:
			zestaw.GetComponent<GUIText>().text = "Missions (set 20)";
			misja1.GetComponent<GUIText>().text = "Collect 500 Stars";
			if (PlayerPrefs.GetInt("20a") == 1)
			{
				misja1ok.SetActive(true);
				misja1left.SetActive(false);
			}
			else
			{
				misja1ok.SetActive(false);
				misja1left.SetActive(true);
				misja1left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("20al").ToString() + " left";
			}
			misja2.GetComponent<GUIText>().text = "Get 1000000points";
			if (PlayerPrefs.GetInt("20b") == 1)
			{
				misja2ok.SetActive(true);
				misja2left.SetActive(false);
			}
			else
			{
				misja2ok.SetActive(false);
				misja2left.SetActive(true);
				misja2left.GetComponent<GUIText>().text = PlayerPrefs.GetInt("20bl").ToString() + " left";
			}
			misja3.GetComponent<GUIText>().text = "Get 1200m in one run";
			if (PlayerPrefs.GetInt("20c") == 1)
			{
				misja3ok.SetActive(true);
				misja3left.SetActive(false);
			}
			else
			{
				misja3ok.SetActive(false);
				misja3left.SetActive(false);
			}
			break;
		case 21:
			// Reached once set 20 is completed and zestaw becomes 21; every ok and left mark is
			// hidden.
			zestaw.GetComponent<GUIText>().text = "Congratulations!";
			misja1.GetComponent<GUIText>().text = "All sets of missions completed.";
			misja1ok.SetActive(false);
			misja1left.SetActive(false);
			misja2.GetComponent<GUIText>().text = string.Empty;
			misja2ok.SetActive(false);
			misja2left.SetActive(false);
			misja3.GetComponent<GUIText>().text = "UPDATE coming soon...";
			misja3ok.SetActive(false);
			misja3left.SetActive(false);
			break;
		}
	}

	/// <summary>
	/// After a 3 second pause, counts the displayed score up to the run total (liczpkt.dystans +
	/// kasa.hd) * gra_mnoznik.ile, playing audiopkt at every step.
	/// </summary>
	public virtual System.Collections.IEnumerator policzpkt()
	{
		yield return new WaitForSeconds(3f);
		// The total is recomputed on each pass, so the count follows any change to those values
		// while it runs; a total of 0 or less skips the loop entirely.
		while (pktrobocze < (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile)
		{
			// Steps of 10 are used until the gap is 10 or less, then steps of 1, so the count ends
			// exactly on the total. Example: a total of 300 goes 0, 10, … 290 in 29 steps, then
			// 291 to 300 in 10 steps, 39 in all.
			if ((liczpkt.dystans + kasa.hd) * gra_mnoznik.ile - pktrobocze < 11)
			{
				pktrobocze++;
			}
			else
			{
				pktrobocze += 10;
			}
			totalpkt.GetComponent<GUIText>().text = pktrobocze.ToString();
			GetComponent<AudioSource>().PlayOneShot(audiopkt);
			// 0.002 seconds is shorter than a frame, so in practice one step runs per frame.
			yield return new WaitForSeconds(0.002f);
		}
	}

	/// <summary>
	/// Saves the run's score and distance as records when the gmisje flags say the old ones were
	/// beaten, and always adds the distance to the running total. koniec calls it once per run,
	/// after sawyniki is set.
	/// </summary>
	public virtual void czyrekord()
	{
		if (gmisje.staryrecpktzal)
		{
			PlayerPrefs.SetInt("recpoints", (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile);
		}
		if (gmisje.staryrecdistzal)
		{
			PlayerPrefs.SetInt("recdistance", liczpkt.dystans);
		}
		PlayerPrefs.SetInt("recdistancetotal", PlayerPrefs.GetInt("recdistancetotal") + liczpkt.dystans);
	}

	public virtual void dup()
	{
		// With int bounds, Random.Range excludes the maximum, so i is 1 to 4 and each of dup1 to
		// dup4 has an equal chance.
		int i = UnityEngine.Random.Range(1, 5);
		if (i == 1)
		{
			GetComponent<AudioSource>().PlayOneShot(dup1);
			return;
		}
		if (i == 2)
		{
			GetComponent<AudioSource>().PlayOneShot(dup2);
			return;
		}
		if (i == 3)
		{
			GetComponent<AudioSource>().PlayOneShot(dup3);
			return;
		}
		if (i == 4)
		{
			GetComponent<AudioSource>().PlayOneShot(dup4);
		}
	}

	/// <summary>
	/// Starts one of the ten background tracks unless the wylmuze key is nonzero. The first time it
	/// picks track 1; after that it picks 1 to 10 at random, rolling again until the choice differs
	/// from the saved lasttlo, so two runs in a row never play the same track.
	/// </summary>
	public virtual void muza()
	{
		if (PlayerPrefs.GetInt("wylmuze") == 0)
		{
			if (PlayerPrefs.GetInt("niepierwszamuza") == 0)
			{
				PlayerPrefs.SetInt("niepierwszamuza", 1);
				tlo = 1;
			}
			else
			{
				// Range(1, 11) gives 1 to 10, which fits the byte field.
				tlo = (byte)UnityEngine.Random.Range(1, 11);
			}
			// Example: with lasttlo at 4, a roll of 4 rolls again, while a roll of 7 ends the loop
			// and 7 is saved for the next run. On the first pass lasttlo is missing and reads as
			// 0, so track 1 is kept.
			while (PlayerPrefs.GetInt("lasttlo") == tlo)
			{
				tlo = (byte)UnityEngine.Random.Range(1, 11);
			}
			PlayerPrefs.SetInt("lasttlo", tlo);
			if (tlo == 1)
			{
				tlo1.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 2)
			{
				tlo2.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 3)
			{
				tlo3.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 4)
			{
				tlo4.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 5)
			{
				tlo5.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 6)
			{
				tlo6.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 7)
			{
				tlo7.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 8)
			{
				tlo8.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 9)
			{
				tlo9.GetComponent<AudioSource>().Play();
				return;
			}
			if (tlo == 10)
			{
				tlo10.GetComponent<AudioSource>().Play();
			}
		}
	}

	/// <summary>
	/// Both crash branches call this as soon as a hit is registered, before any wait.
	/// </summary>
	public virtual void reklamago()
	{
		reklama.SetActive(true);
		reklama.GetComponent<Animation>().Play("reklama");
	}
}
