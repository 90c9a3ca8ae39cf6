using UnityEngine;

public class game_czywysoko : MonoBehaviour {
	public GameObject gracz;
	public GameObject koles;
	public GameObject kamerapod;
	public GameObject kameramegaskok;
	/// <summary>
	/// Read by control before a high jump; set elsewhere.
	/// </summary>
	[System.NonSerialized]public static bool dotklo;
	public AudioClip fikolek;
}
