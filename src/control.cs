/*
 * Turns swipes into runner actions: up jumps, down slides or drops, and left and right change
 * lane. Awake registers MyCallbackMethod with the SwipeControl on the object named
 * SwipeControllerJS, and that callback dispatches each swipe to one action. Each action first
 * checks static flags kept by other components, such as biegnie.uderzyl,
 * game_czyzderzenie.tutorial and the side, ground and slide sensors. Lane moves step ziom's local
 * position, while jumps and drops apply Rigidbody forces, and short coroutines hold timing flags.
 */
using UnityEngine;
using System.Collections;

public class control : MonoBehaviour {

	public GameObject ziom;
	public byte i;
	public byte pozycja;
	public GameObject koles;
	public GameObject glowa;
	public GameObject kamerapod;
	public GameObject kameramegaskok;
	public GameObject kamerabok;
	public GameObject zderzenie;
	/// <summary>
	/// Set when a slide starts; while true, jump is refused and a down swipe pushes downward
	/// instead of sliding again.
	/// </summary>
	[System.NonSerialized]public static bool slizga;
	/// <summary>
	/// True for 0.2 s after each jump, so one swipe cannot jump twice while the ground sensor still
	/// reports contact.
	/// </summary>
	public bool przerwa;
	public GameObject skokinapis;

	public AudioClip bok1;
	public AudioClip bok2;
	public AudioClip bok3;
	public AudioClip bokodbij;
	public AudioClip sslizg;
	public AudioClip fikolek;
	public AudioClip sjump1;
	public AudioClip sjump2;
	public AudioClip sjump3;
	public AudioClip sjump4;
	public AudioClip sjump5;
	public AudioClip sjump6;
	public AudioClip sjump7;
	public AudioClip sjump8;

	/// <summary>
	/// Raised for 0.1 s by kameraskokczekaj when a high jump begins.
	/// </summary>
	[System.NonSerialized]public static bool czykameraskokczekaj;
	/// <summary>
	/// True from when czywysokiskok judges a jump high until game_czywysoko sees ground and clears
	/// it.
	/// </summary>
	[System.NonSerialized]public static bool wysokiskok;

	/// <summary>
	/// Statics outlive a scene reload in Unity, so they are reset here; pozycja starts at 10, the
	/// middle of its 0 to 20 range.
	/// </summary>
	void Awake () {
		slizga = false;
		przerwa = false;
	pozycja = 10;
		czykameraskokczekaj = false;
		// Without this registration no swipe reaches this component.
		GameObject.Find ("SwipeControllerJS").GetComponent <SwipeControl>().SetMethodToCall (new SwipeControl.MethodToCall (MyCallbackMethod));
	}

	void dawejlewo () {
		if (!biegnie.uderzyl && !game_czyzderzenie.tutorial)	{
			// pozycja is a byte, so the > 0 check also keeps it from wrapping; at lane 0 or beside
			// something the move becomes a bounce.
			if (!czypolewej.jestobok && pozycja > 0) {
				StartCoroutine (dawejlewo2 ());
				kamerabok.GetComponent <Animation>().Play ("kamera_wlewo");
				bokglos ();
				pozycja -= 1;
			} else {
				// A blocked move nudges out and back with the bounce sound and leaves pozycja
				// unchanged.
				StartCoroutine(odbijlewo2());
				GetComponent<AudioSource>().PlayOneShot(bokodbij);
			}
		}
	}

	/// <summary>
	/// Eight steps of 0.25 shift ziom 2.0 units left; each wait is shorter than a frame, so roughly
	/// one step lands per frame.
	/// </summary>
	IEnumerator dawejlewo2() {
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
	}

	IEnumerator odbijlewo2() {
		// Two steps of 0.12 out and two back, a 0.24 nudge that ends where it began; each bounce
		// keeps its own counter, so two bounces at once still end where they began.
		for (byte i = 1; i < 3; i++)	{
			ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.12f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
			yield return new WaitForSeconds (0.02f);
		}
		for (byte i = 1; i < 3; i++)	{
			ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.12f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
			yield return new WaitForSeconds (0.02f);
		}
	}

	void dawejprawo () {
		if (!biegnie.uderzyl && !game_czyzderzenie.tutorial) {
			// Mirror of dawejlewo with 20 as the bound, so from 10 there are ten lanes each way.
			if (!czypoprawej.jestobok && pozycja < 20) {
				StartCoroutine (dawejprawo2 ());
				kamerabok.GetComponent <Animation>().Play ("kamera_wprawo");
				bokglos ();
				pozycja += 1;
			} else {
				StartCoroutine (odbijprawo2 ());
				GetComponent <AudioSource>().PlayOneShot (bokodbij);
			}
		}
	}

	IEnumerator dawejprawo2() {
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
		ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.25f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
		yield return new WaitForSeconds (0.002f);
	}

	IEnumerator odbijprawo2() {
		for (byte i = 1; i < 3; i++)	{
			ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x + 0.12f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
			yield return new WaitForSeconds (0.02f);
		}
		for (byte i = 1; i < 3; i++)	{
			ziom.transform.localPosition = new Vector3 (ziom.transform.localPosition.x - 0.12f, ziom.transform.localPosition.y, ziom.transform.localPosition.z);
			yield return new WaitForSeconds (0.02f);
		}
	}

	/// <summary>
	/// A jump needs no crash, no slide, no tutorial and no jump in the last 0.2 s.
	/// </summary>
	void jump () {
		if (!biegnie.uderzyl && !slizga && !game_czyzderzenie.tutorial && !przerwa) {
			// From the ground any jump goes; in the air only with kasa.dublejump and skokow at 1.
			// Example: landing sets skokow to 2, the ground jump leaves 1, the air jump leaves 0,
			// so a third waits for the next landing.
			if (game_czygrunt.czygrunt || (kasa.dublejump && game_czygrunt.skokow == 1)) {
				StartCoroutine (poczekaj ());
				jumpglos ();
				ziom.GetComponent <Rigidbody>().AddForce (ziom.transform.up * 550);
				// High-jump detection runs only with dublejump or jetpack, and not while one is
				// already active.
				if (!wysokiskok && (kasa.dublejump || kasa.jetpack)) StartCoroutine (czywysokiskok ());
				// The guard keeps the byte from wrapping to 255.
				if (game_czygrunt.skokow > 0) game_czygrunt.skokow -= 1;
				gmisje.skoki += 1;
				skokinapis.GetComponent <GUIText>().text = gmisje.skoki.ToString();
			}
		}
	}

	/// <summary>
	/// Guards against crash and tutorial; slizg2 then picks slide or downward push.
	/// </summary>
	void slizg () {
		if (!game_czyzderzenie.tutorial && !biegnie.uderzyl) slizg2 ();
	}

	void slizg2 () {
		// Grounded and not sliding: a slide starts only while game_czyslizg.mozna is set, else
		// nothing happens. Airborne or already sliding: the swipe pushes down with 700 and plays a
		// side sound.
		if (game_czygrunt.czygrunt && slizga == false)	{
			if (game_czyslizg.mozna) {
				slizga = true;
				GetComponent <AudioSource>().PlayOneShot (sslizg);
				koles.GetComponent <Animator>().SetTrigger ("k_slizg");
				// The collision box is lowered to -0.53 and flattened to 0.25 high for the slide.
				zderzenie.transform.localPosition = new Vector3 (zderzenie.transform.localPosition.x, -0.53f, zderzenie.transform.localPosition.z);
				zderzenie.transform.localScale = new Vector3 (zderzenie.transform.localScale.x, 0.25f, zderzenie.transform.localScale.z);
			}
		} else {
			ziom.GetComponent <Rigidbody>().AddForce (ziom.transform.up * -700);
			bokglos();
		}
	}

	public void bokglos () {
	// Integer Random.Range excludes the upper bound, so 1 to 3 each come up a third of the time.
	int losowyz = Random.Range (1, 4);
		if (losowyz == 1) GetComponent <AudioSource>().PlayOneShot (bok1);
		else if (losowyz == 2) GetComponent <AudioSource>().PlayOneShot (bok2);
		else if (losowyz == 3) GetComponent <AudioSource>().PlayOneShot (bok3);
	}

	public void jumpglos () {
		int losowyz = Random.Range (1, 9);
		if (losowyz == 1) GetComponent <AudioSource>().PlayOneShot (sjump1);
		else if (losowyz == 2) GetComponent <AudioSource>().PlayOneShot (sjump2);
		else if (losowyz == 3) GetComponent <AudioSource>().PlayOneShot (sjump3);
		else if (losowyz == 4) GetComponent <AudioSource>().PlayOneShot (sjump4);
		else if (losowyz == 5) GetComponent <AudioSource>().PlayOneShot (sjump5);
		else if (losowyz == 6) GetComponent <AudioSource>().PlayOneShot (sjump6);
		else if (losowyz == 7) GetComponent <AudioSource>().PlayOneShot (sjump7);
		else if (losowyz == 8) GetComponent <AudioSource>().PlayOneShot (sjump8);
	}

	/// <summary>
	/// Waits 1 s with kasa.megajump, 2 s otherwise; if still off the ground with the high sensor
	/// touching nothing, the jump counts as high. Rechecking wysokiskok keeps overlapping checks
	/// from starting the camera twice.
	/// </summary>
	IEnumerator czywysokiskok()	{
		if (kasa.megajump) yield return new WaitForSeconds (1);
		else yield return new WaitForSeconds (2);
		if (!game_czygrunt.czygrunt && !game_czywysoko.dotklo && !wysokiskok) {
			wysokiskok = true;
			kameramegaskok.GetComponent <Animation> ().Play ("kameraskok_start");
			StartCoroutine (kameraskokczekaj ());
		}
	}

	IEnumerator poczekaj () {
		przerwa = true;
		yield return new WaitForSeconds (0.2f);
		przerwa = false;
	}

	IEnumerator kameraskokczekaj () {
		czykameraskokczekaj = true;
		yield return new WaitForSeconds (0.1f);
		czykameraskokczekaj = false;
	}

	/// <summary>
	/// Called by SwipeControl per swipe; directions other than the four handled do nothing.
	/// </summary>
	void MyCallbackMethod (SWIPE_DIRECTION iSwipeInput) {
		m_enCurrentDirection = iSwipeInput;
		m_fSpeed = 600;

		switch (iSwipeInput) {
		case SWIPE_DIRECTION.SD_UP:
			jump ();
			break;
		case SWIPE_DIRECTION.SD_DOWN:
			slizg ();
			break;
		case SWIPE_DIRECTION.SD_LEFT:
			dawejlewo ();
			break;
		case SWIPE_DIRECTION.SD_RIGHT:
			dawejprawo ();
			break;
		default:
			break;
		}
	}

	// THIS OBJECTS SWIPE CONTROL
	private Vector3 m_vRotationDirection = new Vector3 (0, 0, 0);
	private SWIPE_DIRECTION m_enCurrentDirection;
	private float m_fSpeed = 500.0f;
}
