/*
 * Drives the run scene through the Gra helpers. Each test enters the run with DoBiegu, optionally
 * with saved values, then feeds touch, leave, swipe, wait and click commands through Graj. It then
 * checks the recorded engine lines, the saved values and the static fields of the game scripts.
 * The runner is reached through Ziom and its controls through Sterowanie, and both are looked up
 * again on every read, so they follow the objects of the current run. Tests that call DoBiegu
 * twice start the second run with the recorded lines and errors cleared again.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Scene 1, the run: presets, running, the course, controls, ground and air, pickups.
/// </summary>
public class BiegTests : Gra
{
	/// <summary>
	/// Finds the first control component each time it is read, so after a restart it returns the
	/// new run's script.
	/// </summary>
	static control Sterowanie
	{
		get { return Skrypt<control>(); }
	}

	/// <summary>
	/// Preset 6 gives quality 0, turns both camera effects off, shows the light, switches the
	/// listed wall materials to Mobile/Diffuse and builds no side buildings. Preset 1 gives quality
	/// 4, leaves the effects and wall shaders alone, sets coile to 8 and builds the side buildings.
	/// </summary>
	[Fact]
	public void Graphics_preset_very_low_cuts_effects_and_side_buildings()
	{
		DoBiegu(("grafika", 6));
		Assert.True(Bylo("quality 0"));
		Assert.True(Bylo("off kamera BloomOptimized"));
		Assert.True(Bylo("off kamera ColorCorrectionCurves"));
		Assert.True(Bylo("show swiatlo"));
		Assert.True(Bylo("shader sciana11#0: Mobile/Diffuse"));
		Assert.True(Bylo("shader sciana22_2x1#1: Mobile/Diffuse"));
		Assert.True(Bylo("shader sciana33_dachx5#0: Mobile/Diffuse"));
		Assert.False(Skrypt<game_generator>().bud_dodatkowe);

		DoBiegu(("grafika", 1));
		Assert.True(Bylo("quality 4"));
		Assert.False(Bylo("off kamera BloomOptimized"));
		Assert.False(Bylo("shader sciana11#0: Mobile/Diffuse"));
		Assert.Equal(8, Skrypt<game_generator>().coile);
		Assert.True(Skrypt<game_generator>().bud_dodatkowe);
	}

	[Fact]
	public void Runner_speeds_up_outside_the_tutorial_and_counts_distance()
	{
		DoBiegu();
		Assert.Equal(5f, biegnie.speed);
		// The run starts at speed 5 and, outside the tutorial, gains 0.1 over ten seconds.
		Graj("wait 10");
		Assert.Equal(5.1f, biegnie.speed, 3);
		float z = Ziom.transform.position.z;
		// Distance is half the runner's z plus 6, truncated, with one unit of slack for the frame
		// in which it was counted. At z = 50 the accepted range is 30 to 31.
		Assert.InRange(liczpkt.dystans, (int)(z / 2 + 6) - 1, (int)(z / 2 + 6));
		Assert.True(Bylo("text liczpkt: " + liczpkt.dystans));
		// The camera detector is kept 13 ahead of the runner.
		Assert.Equal(z + 13, Obiekt("wykrywaczkamery").transform.position.z, 3);

		DoBiegu();
		// Touching the tut_jump hint puts the run in the tutorial, where the speed stays at 5 over
		// the same ten seconds.
		Graj("touch tut_jump Player", "wait 10");
		Assert.Equal(5f, biegnie.speed);
	}

	[Fact]
	public void Scenery_is_removed_50_behind_the_runner()
	{
		DoBiegu(("zestaw", 2));
		// The first tower of set 2 stands at z 11. It must still exist after 11 seconds and be
		// gone after 15, which brackets the moment the runner is 50 past it.
		Func<bool> pierwszy = () => Engine.Objects.Any(o => o.name == "b33wiezowiec(Clone)" && o.transform.position.z == 11);
		Assert.True(pierwszy());
		Graj("wait 11");
		Assert.True(pierwszy());
		Graj("wait 4");
		Assert.False(pierwszy());
	}

	[Fact]
	public void Course_is_built_300_ahead_within_the_lanes()
	{
		DoBiegu();
		// After a minute the generator's build point gdzie is 300 to 360 ahead of the runner. By
		// then the course holds every listed kind of pickup and obstacle.
		Graj("wait 60");
		game_generator gen = Skrypt<game_generator>();
		Assert.InRange(gen.gdzie - Ziom.transform.position.z, 300, 360);
		GameObject[] kopie = Engine.Objects.Where(o => o.name.EndsWith("(Clone)")).ToArray();
		foreach (string tag in new[] { "kasa", "przeszkoda", "rury", "murek", "star", "megajump", "dublejump", "jetpack" })
		{
			Assert.Contains(kopie, o => o.tag == tag);
		}
		// Everything but ground keeps x within 4 of the centre. Ground pieces lie either within 2
		// of it or at least 10 to the side.
		Assert.All(kopie.Where(o => o.tag != "grunt"), o => Assert.InRange(o.transform.position.x, -4, 4));
		Assert.All(kopie.Where(o => o.tag == "grunt"), o => Assert.True(Math.Abs(o.transform.position.x) <= 2 || Math.Abs(o.transform.position.x) >= 10));
	}

	[Fact]
	public void Coin_rows_on_stairs_start_early_reach_nine_and_follow_the_slope()
	{
		DoBiegu();
		game_generator gen = Skrypt<game_generator>();
		// Twenty rows are built by hand at starts 100 apart, so each 50-unit window after a start
		// holds only its own row.
		for (int i = 0; i < 20; i++)
		{
			gen.gdziestart = 10000 + i * 100;
			gen.ktorytor = 2;
			gen.ktorytorbud = -2;
			gen.wys = 19.1f;
			gen.generujhajsschodami();
			float[] z = Engine.Objects.Where(o => o.tag == "kasa" && o.transform.position.z > gen.gdziestart && o.transform.position.z < gen.gdziestart + 50)
				.Select(o => o.transform.position.z - gen.gdziestart).OrderBy(v => v).ToArray();
			// Each row begins 1 to 8 past its start and ends 9 to 23 past it. Its coin count
			// equals its length plus one, as with one coin per unit: a row from 3 to 15 holds 13
			// coins.
			Assert.InRange(z[0], 1, 8);
			Assert.InRange(z.Last(), 9, 23);
			Assert.Equal(z.Last() - z[0] + 1, z.Length);
			// The coin 9 past the start sits in the middle lane at height 24.5, which is 5.4 above
			// wys of 19.1, so the row rises with the stairs.
			GameObject moneta = Engine.Objects.First(o => o.tag == "kasa" && o.transform.position.z == gen.gdziestart + 9);
			Assert.Equal(0, moneta.transform.position.x);
			Assert.Equal(24.5f, moneta.transform.position.y, 3);
		}
	}

	[Fact]
	public void Swipes_change_lane_jump_and_slide()
	{
		DoBiegu();
		// Lane positions are numbered with 10 in the middle and 2 units of x per lane. One left
		// swipe gives 9 at x -2, and two right swipes from there give 11 at x 2.
		Graj("touch game_czygrunt grunt", "swipe left", "wait 0.2");
		Assert.Equal(9, Sterowanie.pozycja);
		Assert.Equal(-2f, Ziom.transform.position.x, 3);
		Graj("swipe right", "swipe right", "wait 0.2");
		Assert.Equal(11, Sterowanie.pozycja);
		Assert.Equal(2f, Ziom.transform.position.x, 3);

		// An upward swipe on the ground counts one jump in gmisje and gives the runner an upward
		// speed above 10.
		Graj("swipe up", "wait 0.1");
		Assert.Equal(1, gmisje.skoki);
		Assert.True(Ziom.GetComponent<Rigidbody>().velocity.y > 10);

		// A down swipe with both pipe sensors touched starts a slide, which sets the collision
		// sensor's y scale to 0.25. Leaving the pipe ends the slide with k_slizg_up.
		Graj("touch game_czyslizg rury", "touch game_poslizgu rury", "swipe down");
		Assert.True(control.slizga);
		Assert.True(Bylo("trigger koles: k_slizg"));
		Assert.Equal(0.25f, Obiekt("game_czyzderzenie").transform.localScale.y);
		Graj("leave game_poslizgu rury");
		Assert.False(control.slizga);
		Assert.True(Bylo("trigger koles: k_slizg_up"));
	}

	[Fact]
	public void Side_block_and_lane_limit_bounce_back()
	{
		DoBiegu();
		// Blocked on both sides, two bounces at once each end where they began.
		Graj("touch czypolewej przeszkoda", "touch czypoprawej przeszkoda", "swipe left", "swipe right", "wait 0.2");
		Assert.Equal(10, Sterowanie.pozycja);
		Assert.True(Bylo("sound control: bokodbij"));
		Assert.Equal(0f, Ziom.transform.position.x, 3);

		Graj("leave czypoprawej przeszkoda");
		// With pozycja set by hand to 20, a right swipe is refused and x stays 0. Once the left
		// sensor is freed, a left swipe goes to 19.
		Sterowanie.pozycja = 20;
		Graj("swipe right", "wait 0.2");
		Assert.Equal(20, Sterowanie.pozycja);
		Assert.Equal(0f, Ziom.transform.position.x, 3);
		Graj("leave czypolewej przeszkoda", "swipe left", "wait 0.2");
		Assert.Equal(19, Sterowanie.pozycja);
	}

	[Fact]
	public void Air_jump_needs_the_double_jump_and_down_pushes_in_the_air()
	{
		DoBiegu();
		// Without the double-jump bonus, a second upward swipe after leaving the ground adds no
		// jump.
		Graj("touch game_czygrunt grunt", "swipe up", "leave game_czygrunt grunt", "wait 0.3", "swipe up", "wait 0.3");
		Assert.Equal(1, gmisje.skoki);
		// With the bonus one air jump is allowed, making two, and a further swipe is refused.
		Graj("touch kasa dublejump", "swipe up", "wait 0.3");
		Assert.Equal(2, gmisje.skoki);
		Graj("swipe up", "wait 0.3");
		Assert.Equal(2, gmisje.skoki);

		// A down swipe in the air lowers the vertical speed by exactly 14 within one step and does
		// not start a slide.
		float vy = Ziom.GetComponent<Rigidbody>().velocity.y;
		Graj("swipe down", "wait 0.1");
		Assert.Equal(vy - 14, Ziom.GetComponent<Rigidbody>().velocity.y, 3);
		Assert.False(control.slizga);
	}

	[Fact]
	public void Short_press_is_a_touch_and_diagonals_follow_the_swipe_type()
	{
		DoBiegu();
		Graj("touch game_czygrunt grunt");
		SwipeControl swipe = Skrypt<SwipeControl>();
		// Presses at (400, 300), lets one frame pass, releases at the given offset and lets
		// another pass. It returns the direction handed to the callback, or -1 cast to the enum if
		// none was reported.
		Func<Vector3, SWIPE_DIRECTION> ciagnij = droga =>
		{
			SWIPE_DIRECTION wynik = (SWIPE_DIRECTION)(-1);
			swipe.SetMethodToCall(d => wynik = d);
			Input.SetPointer(new Vector3(400, 300, 0), true, false);
			Engine.Frame(0.02f);
			Input.SetPointer(new Vector3(400, 300, 0) + droga, false, true);
			Engine.Frame(0.02f);
			return wynik;
		};
		swipe.m_enSwipeType = SWIPE_TYPE.ST_8_DIRECTION;
		// With eight directions, (100, 120) is up-right and (-100, -90) is down-left. With four,
		// (100, 120) becomes up, and a move of (10, 10) is only a touch.
		Assert.Equal(SWIPE_DIRECTION.SD_UP_RIGHT, ciagnij(new Vector3(100, 120, 0)));
		Assert.Equal(SWIPE_DIRECTION.SD_DOWN_LEFT, ciagnij(new Vector3(-100, -90, 0)));
		swipe.m_enSwipeType = SWIPE_TYPE.ST_4_DIRECTION;
		Assert.Equal(SWIPE_DIRECTION.SD_UP, ciagnij(new Vector3(100, 120, 0)));
		Assert.Equal(SWIPE_DIRECTION.SD_TOUCH, ciagnij(new Vector3(10, 10, 0)));

		// On a fresh run, a 5-pixel press and release followed by landing must neither change lane
		// nor jump.
		DoBiegu();
		Input.SetPointer(new Vector3(400, 300, 0), true, false);
		Engine.Frame(0.02f);
		Input.SetPointer(new Vector3(405, 300, 0), false, true);
		Graj("touch game_czygrunt grunt", "wait 0.3");
		Assert.Equal(10, Sterowanie.pozycja);
		Assert.Equal(0, gmisje.skoki);
	}

	[Fact]
	public void Landing_and_take_off()
	{
		DoBiegu();
		// Wind volume is raised to 1 first, so the landing is seen lowering it to 0.03 or less.
		Obiekt("wieje").GetComponent<AudioSource>().volume = 1;
		Graj("touch game_czygrunt grunt", "wait 1");
		Assert.True(game_czygrunt.czygrunt);
		Assert.Equal(1, game_czygrunt.skokow);
		Assert.Contains(Engine.Lines, l => l.StartsWith("trigger koles: k_ladowanie"));
		Assert.False(Obiekt("biegglos").GetComponent<AudioSource>().mute);
		Assert.Equal(1f, Obiekt("kamerabiegania").GetComponent<Animation>()["kamera_biegnie"].speed);
		Assert.True(Obiekt("wieje").GetComponent<AudioSource>().volume <= 0.03f);

		// Crossing onto the next block and leaving the first is no take-off, for either sensor.
		Graj("touch game_czygrunt grunt", "leave game_czygrunt grunt", "touch game_czywysoko grunt", "touch game_czywysoko grunt", "leave game_czywysoko grunt", "wait 0.1");
		// After two touches and one leave, each sensor still reports contact, and no take-off
		// animation fires.
		Assert.True(game_czygrunt.czygrunt);
		Assert.True(game_czywysoko.dotklo);
		Assert.False(Obiekt("biegglos").GetComponent<AudioSource>().mute);
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("trigger koles: k_skok"));

		GameObject zderzak = Obiekt("game_czyzderzenie");
		// Leaving the ground after a jump sets the collision sensor to y scale 0.85 at offset
		// -0.19, mutes the running sound, stops the running camera animation and brings the wind
		// to 0.2 to 0.3.
		Graj("swipe up", "leave game_czygrunt grunt", "wait 1");
		Assert.False(game_czygrunt.czygrunt);
		Assert.Equal(0.85f, zderzak.transform.localScale.y);
		Assert.Equal(-0.19f, zderzak.transform.localPosition.y);
		Assert.Contains(Engine.Lines, l => l.StartsWith("trigger koles: k_skok"));
		Assert.True(Obiekt("biegglos").GetComponent<AudioSource>().mute);
		Assert.Equal(0f, Obiekt("kamerabiegania").GetComponent<Animation>()["kamera_biegnie"].speed);
		Assert.InRange(Obiekt("wieje").GetComponent<AudioSource>().volume, 0.2f, 0.3f);

		// Touching a wall with the front-flip sensor turns the take-off into przelot_kangura.
		// Landing at a downward speed of 20 then plays the roll and its sound.
		Graj("touch game_czyfrontflip murek", "touch game_czygrunt grunt", "leave game_czygrunt grunt");
		Assert.Equal("trigger koles: przelot_kangura", Engine.Lines.Last(l => l.StartsWith("trigger koles")));
		Ziom.GetComponent<Rigidbody>().velocity = new Vector3(0, -20, 5);
		Graj("touch game_czygrunt grunt");
		Assert.Equal("trigger koles: k_turlanie1", Engine.Lines.Last(l => l.StartsWith("trigger koles")));
		Assert.True(Bylo("sound game_czygrunt: fikolek"));
	}

	[Fact]
	public void Stairs_camera_and_landing_shake_by_height()
	{
		DoBiegu();
		// Each touch and leave of the stairs sensor plays the camera start and stop once, so two
		// passes give two of each.
		Graj("touch czykameraup schody", "leave czykameraup schody", "touch czykameraup schody", "leave czykameraup schody");
		Assert.Equal(2, Ile("animation kameradogory: kamerawgore_start"));
		Assert.Equal(2, Ile("animation kameradogory: kamerawgore_stop"));

		// The lower sensor and then the middle one give a strong shake, and the middle touch right
		// after it adds no medium shake. After 2.6 seconds the middle sensor alone gives a medium
		// one.
		Graj("touch wykrywaczkamery_dolny grunt", "touch wykrywaczkamery_sredni grunt");
		Assert.True(Bylo("trigger glowa: k_kamera_mocno"));
		Assert.False(Bylo("trigger glowa: k_kamera_srednio"));
		Graj("wait 2.6", "touch wykrywaczkamery_sredni grunt");
		Assert.True(Bylo("trigger glowa: k_kamera_srednio"));
		// At height 30 the upper sensor with the middle one gives one light shake, and at height
		// 20 the lower sensor alone gives another.
		Ziom.transform.position = new Vector3(0, 30, Ziom.transform.position.z);
		Graj("wait 2.6", "touch wykrywaczkamery_gorny grunt", "touch wykrywaczkamery_sredni grunt");
		Assert.Equal(1, Ile("trigger glowa: k_kamera_lekko"));
		Ziom.transform.position = new Vector3(0, 20, Ziom.transform.position.z);
		Graj("wait 2.6", "touch wykrywaczkamery_dolny grunt");
		Assert.Equal(2, Ile("trigger glowa: k_kamera_lekko"));
	}

	[Fact]
	public void Coins_stars_and_double_cash()
	{
		DoBiegu();
		// A coin and a star together add 51 to hd and one star. With double cash on, the same pair
		// adds 102, for 153 in all.
		Graj("touch kasa kasa", "touch kasa star");
		Assert.Equal(51, kasa.hd);
		Assert.Equal(1, gmisje.gwiazdy);
		Assert.True(Bylo("text ilekasy: 51"));
		Graj("touch kasa megajump");
		Assert.True(Bylo("text bonusinfo: DOUBLE CASH!"));
		Assert.True(Bylo("animation megainfo: megaczas_poka"));
		Graj("touch kasa kasa", "touch kasa star");
		Assert.Equal(153, kasa.hd);
		Assert.Equal(2, gmisje.gwiazdy);
		// Collected stars leave no star active.
		Assert.DoesNotContain(Engine.Objects, o => o.activeSelf && o.tag == "star");
	}

	[Fact]
	public void Bonus_counts_down_its_seconds_and_takes_added_time()
	{
		DoBiegu();
		// The counter shows 5 after 5.5 seconds. The second pickup adds time, so the bonus is
		// still on 14.5 seconds in and off by 20.5, with the counter at 0 and its panel hidden.
		Graj("touch kasa megajump", "wait 5.5");
		Assert.True(Bylo("text megainfocz: 5"));
		Graj("touch kasa megajump", "wait 9");
		Assert.True(kasa.megajump);
		Graj("wait 6");
		Assert.False(kasa.megajump);
		Assert.True(Bylo("animation megainfo: megaczas_ukryj"));
		Assert.True(Bylo("text megainfocz: 0"));

		// The double-jump bonus sets skokow to 1 and ends within 10.5 seconds.
		Graj("touch kasa dublejump");
		Assert.True(kasa.dublejump);
		Assert.True(Bylo("text bonusinfo: DOUBLE JUMP!"));
		Assert.Equal(1, game_czygrunt.skokow);
		Graj("wait 10.5");
		Assert.False(kasa.dublejump);
	}

	[Fact]
	public void Jetpack_burns_fuel_and_lifts_only_while_held()
	{
		DoBiegu();
		// The jetpack starts with 5 seconds of fuel in jetczas. Holding fly for one second burns
		// about one second and lifts the runner, and releasing stops the burn entirely.
		Graj("touch kasa jetpack", "wait 1");
		Assert.True(kasa.jetpack);
		Assert.True(Bylo("show joyfly"));
		Assert.Equal(5f, Skrypt<kasa>().jetczas);
		Graj("press fly", "wait 1");
		Assert.True(fly.guzik);
		Assert.True(Bylo("show joyfly2"));
		float paliwo = Skrypt<kasa>().jetczas;
		Assert.InRange(paliwo, 3.85f, 4.15f);
		Assert.True(Ziom.GetComponent<Rigidbody>().velocity.y > 10);
		Graj("release fly", "wait 1");
		Assert.Equal(paliwo, Skrypt<kasa>().jetczas);
		// Held five more seconds, the remaining fuel of about 4 runs out, which drops the jetpack,
		// the button and its joystick.
		Graj("press fly", "wait 5");
		Assert.False(kasa.jetpack);
		Assert.False(fly.guzik);
		Assert.True(Bylo("hide joyfly"));
	}

	[Fact]
	public void Coin_meeting_an_obstacle_is_removed_and_coins_settle()
	{
		DoBiegu();
		Graj("wait 1");
		// Coins placed in obstacles have no Rigidbody, while plain coins have one. Meeting an
		// obstacle removes such a coin, but touching a coin or the player does not.
		GameObject moneta = Engine.Objects.First(o => o.activeInHierarchy && o.GetComponent<kasa_w_przeszko>() != null);
		Assert.Null(moneta.GetComponent<Rigidbody>());
		Assert.NotNull(Obiekt("kasa").GetComponent<Rigidbody>());
		Graj("touch kasa_w_przeszko przeszkoda");
		Assert.DoesNotContain(moneta, Engine.Objects);
		GameObject druga = Engine.Objects.First(o => o.activeInHierarchy && o.GetComponent<kasa_w_przeszko>() != null);
		Graj("touch kasa_w_przeszko kasa", "touch kasa_w_przeszko Player");
		Assert.Contains(druga, Engine.Objects);
	}

	[Fact]
	public void Buttons_switch_controls_and_are_kept_for_the_next_start()
	{
		DoBiegu();
		// Turning buttons on saves 1 in czy_strzalki, shows the arrows and makes swipes move
		// nothing.
		Graj("click buttons");
		Assert.Equal(1, Pref("czy_strzalki"));
		Assert.True(Bylo("text strzalkin: Disable Buttons"));
		Assert.True(Obiekt("strzalki").activeSelf);
		Graj("touch game_czygrunt grunt", "swipe left", "wait 0.2");
		Assert.Equal(10, Sterowanie.pozycja);

		// After a restart the swipe controller stays off, so the choice was kept. Clicking again
		// saves 0, and swipes move the runner again.
		Graj("click koniec_restart", "wait 0.3");
		Assert.False(Obiekt("SwipeControllerJS").activeSelf);
		Graj("click buttons");
		Assert.Equal(0, Pref("czy_strzalki"));
		Assert.True(Bylo("text strzalkin: enable Buttons"));
		Graj("touch game_czygrunt grunt", "swipe left", "wait 0.2");
		Assert.Equal(9, Sterowanie.pozycja);
	}

	[Fact]
	public void Tutorial_shows_hints_not_reached_holds_and_frees_the_runner()
	{
		// Tutorial stage 4 shows only the later hints.
		DoBiegu(("tutorial", 4));
		foreach (string t in new[] { "tut_duble", "tut_dublejump", "tut_missions", "tut_jet" }) Assert.True(Obiekt(t).activeSelf);
		foreach (string t in new[] { "tut_jump", "tut_leftright", "tut_leftrightok", "tut_down", "tut_money" }) Assert.False(Obiekt(t).activeSelf);

		// Reaching the double-jump hint holds the run: stage 5 is saved, the runner keeps its z,
		// swipes are ignored and the hint object is removed.
		Graj("touch tut_dublejump Player", "wait 0.2");
		Assert.True(game_czyzderzenie.tutorial);
		Assert.True(Bylo("show tutinfo_dublejump"));
		Assert.Equal(5, Pref("tutorial"));
		float z = Ziom.transform.position.z;
		Graj("touch game_czygrunt grunt", "swipe left", "swipe up", "wait 1");
		Assert.Equal(z, Ziom.transform.position.z);
		Assert.Equal(10, Sterowanie.pozycja);
		Assert.Equal(0, gmisje.skoki);
		Assert.DoesNotContain(Engine.Objects, o => o.name == "tut_dublejump");

		// OK frees the runner with only X and rotation frozen, and the runner then covers more
		// than 4 units in a second.
		Graj("click tut_ok", "wait 1");
		Assert.False(game_czyzderzenie.tutorial);
		Assert.True(Bylo("hide tutinfo_dublejump"));
		Assert.True(Bylo("hide tut_palec"));
		Assert.Equal(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotation, Ziom.GetComponent<Rigidbody>().constraints);
		Assert.True(Ziom.transform.position.z > z + 4);
	}

	[Fact]
	public void Developer_scripts_wipe_the_saved_values_and_log()
	{
		DoBiegu(("bank", 500));
		// testreset clears the bank and durations within one frame, and test logs kolo on touching
		// ground.
		Graj("add testreset", "wait 0.02");
		Assert.Equal(0, Pref("bank"));
		Assert.Equal(0, Pref("megaczas"));
		Graj("add test", "touch test grunt");
		Assert.True(Bylo("log kolo"));
	}

	[Fact]
	public void High_jump_camera_ends_on_touching_ground_and_starts_again()
	{
		DoBiegu();
		// The high-jump camera starts between 1.9 and 2.1 seconds after a take-off with the
		// double-jump bonus, and only once.
		Graj("touch game_czygrunt grunt", "touch kasa dublejump", "swipe up", "leave game_czygrunt grunt", "wait 1.9");
		Assert.False(control.wysokiskok);
		Graj("wait 0.2");
		Assert.True(control.wysokiskok);
		Assert.Equal(1, Ile("animation kameramegaskok: kameraskok_start"));

		// The height sensor touching ground ends the high jump with the camera stop and a roll.
		Graj("touch game_czywysoko grunt");
		Assert.False(control.wysokiskok);
		Assert.True(game_czywysoko.dotklo);
		Assert.True(Bylo("animation kameramegaskok: kameraskok_stop"));
		Assert.True(Bylo("trigger koles: k_turlanie1"));
		Assert.True(Bylo("sound game_czywysoko: fikolek"));

		// Leaving that sensor clears dotklo, and a second jump starts the camera again.
		Graj("leave game_czywysoko grunt", "touch game_czygrunt grunt", "swipe up", "leave game_czygrunt grunt", "wait 2.1");
		Assert.False(game_czywysoko.dotklo);
		Assert.Equal(2, Ile("animation kameramegaskok: kameraskok_start"));

		// A crash during the high jump: the sensor no longer rolls, and the restart clears the jump.
		Graj("touch game_czyzderzenie przeszkoda", "wait 5", "touch game_czywysoko grunt");
		// The counts stay at one, so the roll and the camera stop from the first landing are the
		// only ones.
		Assert.Equal(1, Ile("trigger koles: k_turlanie1"));
		Graj("click koniec_restart", "wait 1");
		Assert.False(control.wysokiskok);
		Graj("touch game_czywysoko grunt");
		Assert.Equal(1, Ile("animation kameramegaskok: kameraskok_stop"));
		Assert.Equal(1, Ile("trigger koles: k_turlanie1"));
	}
}
