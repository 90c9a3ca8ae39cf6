/*
 * Drives the runner forward and raises its speed over time, keeping run state in static fields
 * that other classes read and write. Start resets that state and launches the speed coroutine.
 * FixedUpdate applies the speed as forward velocity while biegnij is true, and the coroutine
 * rescales sound and camera animations to match.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class biegnie : MonoBehaviour
{
	public GameObject kamera;

	[NonSerialized]
	public static bool biegnij;

	[NonSerialized]
	public static bool puscwboki;

	[NonSerialized]
	public static byte pas;

	public GameObject kamerapod;

	[NonSerialized]
	public static float speed;

	public GameObject kamerabiegnie;

	public GameObject kamerawgore;

	[NonSerialized]
	public static bool uderzyl;

	public GameObject bieg;

	public GameObject koles;

	/// <summary>
	/// Static fields keep their values across scene loads, so each run resets them here.
	/// </summary>
	public virtual void Start()
	{
		biegnie.biegnij = true;
		biegnie.uderzyl = false;
		biegnie.puscwboki = false;
		biegnie.pas = 2;
		biegnie.speed = 5;
		StartCoroutine(zwiekszajspeed());
		// The Animator run speed is set only here: 5 / 4.7 is about 1.06, and later speed
		// increases leave it unchanged.
		koles.GetComponent<Animator>().SetFloat("speed_biegu", biegnie.speed / 4.7f);
	}

	public virtual void FixedUpdate()
	{
		if (biegnie.biegnij)
		{
			// Only z is replaced, so the physics-driven x and y velocity is kept.
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			velocity.z = biegnie.speed;
			GetComponent<Rigidbody>().velocity = velocity;
		}
	}

	public virtual IEnumerator zwiekszajspeed()
	{
		while (biegnie.biegnij)
		{
			// Every 10 s the speed grows by 0.1 outside the tutorial; at speed 6 the animations
			// play at 1.2x and the pitch is 1.0. The loop ends only after biegnij turns false and
			// the current wait finishes.
			yield return new WaitForSeconds(10);
			if (!game_czyzderzenie.tutorial)
			{
				biegnie.speed += 0.1f;
			}
			game_czygrunt.speedkam = biegnie.speed / 5;
			bieg.GetComponent<AudioSource>().pitch = biegnie.speed / 6;
			foreach (AnimationState state in kamera.GetComponent<Animation>())
			{
				state.speed = biegnie.speed / 5;
			}
			foreach (AnimationState state2 in kamerabiegnie.GetComponent<Animation>())
			{
				state2.speed = biegnie.speed / 5;
			}
			foreach (AnimationState state3 in kamerawgore.GetComponent<Animation>())
			{
				state3.speed = biegnie.speed / 5;
			}
			foreach (AnimationState state4 in kamerapod.GetComponent<Animation>())
			{
				state4.speed = biegnie.speed / 5;
			}
		}
	}

	public virtual void Main()
	{
	}
}
