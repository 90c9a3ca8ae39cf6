/*
 * Checks missions, the crash and the results screen in the run, entering it with DoBiegu and with
 * saved goal flags such as 1a and 1b to begin partway through a set. Gwiazda and DwieGwiazdy are
 * the exact lines for the one-star and two-star goal announcements, so counting them shows whether
 * a goal is announced once. Restarts with koniec_restart keep the saved values, so goals and
 * records can be followed across runs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Missions in the run, the crash and its results, the end buttons.
/// </summary>
public class MisjeTests : Gra
{
	const string Gwiazda = "text mzakonczona_co: 'Collect 1 Star'";
	const string DwieGwiazdy = "text mzakonczona_co: 'Collect 2 Stars'";

	[Fact]
	public void First_run_starts_set_one_and_announces_a_goal_once()
	{
		DoBiegu();
		// A first run saves set 1 at multiplier x1, shows the tutorial and seeds the goal values
		// checked here.
		Assert.Equal(1, Pref("zestaw"));
		Assert.Equal(1, gra_mnoznik.ile);
		Assert.True(Bylo("text gra_mnoznik: x1"));
		Assert.True(Bylo("show tutorial"));
		Assert.Equal(1, Pref("1cl"));
		Assert.Equal(500, Pref("2cl"));
		Assert.Equal(1000000, Pref("20bl"));
		// One star meets goal 1c: it is announced once, saved as 1, and the distance record is
		// shown once. A second star announces nothing more.
		Graj("touch kasa star", "wait 1.1");
		Assert.Equal(1, Ile(Gwiazda));
		Assert.Equal(1, Pref("1c"));
		Assert.Equal(1, Ile("show newdistance"));
		Graj("touch kasa star", "wait 2");
		Assert.Equal(1, Ile(Gwiazda));
	}

	[Fact]
	public void Goals_met_before_are_not_announced_and_the_set_banner_follows_the_last()
	{
		// Goals 1a and 1b, saved as met, stay silent. Finishing 1c announces it and, a second
		// later, the set banner once, with the new-score mark shown once.
		DoBiegu(("1a", 1), ("1b", 1), ("recpoints", 30), ("recdistance", 100));
		Graj("wait 2");
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("text mzakonczona_co"));
		Assert.False(Bylo("text allmzakonczona_co: of SET 1"));
		Assert.False(Bylo("show newscore"));
		Graj("touch kasa star", "wait 1");
		Assert.True(Bylo(Gwiazda));
		Assert.True(Bylo("show newscore"));
		Assert.False(Bylo("show newdistance"));
		Graj("wait 1");
		Assert.Equal(1, Ile("text allmzakonczona_co: of SET 1"));
		Graj("wait 3");
		Assert.Equal(1, Ile("text allmzakonczona_co: of SET 1"));
		Assert.Equal(1, Ile("show newscore"));
	}

	[Fact]
	public void Crash_counts_the_points_up_and_saves_records_and_cash()
	{
		DoBiegu(("bank", 40), ("recdistancetotal", 100), ("recpoints", 10000));
		// Three coins raise the bank from 40 to 43 at the crash. The results appear and the blur
		// is turned off about 3 seconds later.
		Graj("touch kasa kasa", "touch kasa kasa", "touch kasa kasa", "wait 5", "touch game_czyzderzenie przeszkoda", "wait 0.1");
		Assert.True(biegnie.uderzyl);
		Assert.False(biegnie.biegnij);
		Assert.Contains(Engine.Lines, l => l.StartsWith("sound game_czyzderzenie: dup"));
		Assert.Equal(43, Pref("bank"));
		Assert.False(Bylo("show wyniki"));
		Assert.True(Bylo("on kamera_kolesia BlurOptimized"));
		Assert.False(Bylo("off kamera_kolesia BlurOptimized"));
		Graj("wait 3");
		Assert.True(Bylo("show wyniki"));
		Assert.True(Bylo("off kamera_kolesia BlurOptimized"));
		int dystans = liczpkt.dystans;
		Graj("wait 6");
		// Points are distance plus coins, times the multiplier x1. The count-up first shows the
		// multiple of ten below the total, so 57 passes 50 and 60 also passes 50.
		int punkty = (dystans + 3) * 1;
		Assert.Equal(dystans, liczpkt.dystans);
		Assert.Equal("text totalpkt: " + punkty, Engine.Lines.Last(l => l.StartsWith("text totalpkt")));
		Assert.True(Bylo("text totalpkt: " + (punkty - punkty % 10 - (punkty % 10 == 0 ? 10 : 0))));
		// Total distance adds this run, the best distance becomes this run, and the saved points
		// record of 10000 stays because it is higher.
		Assert.Equal(100 + dystans, Pref("recdistancetotal"));
		Assert.Equal(dystans, Pref("recdistance"));
		Assert.Equal(10000, Pref("recpoints"));
		Assert.Equal(43, Pref("bank"));
	}

	[Fact]
	public void Gap_ends_at_once_and_ground_crashes_only_in_the_air()
	{
		DoBiegu();
		// The collision sensor touching ground while grounded is no crash. A gap crashes with the
		// results at once and no thud.
		Graj("touch game_czygrunt grunt", "touch game_czyzderzenie grunt", "wait 1");
		Assert.False(biegnie.uderzyl);
		Graj("touch game_czyzderzenie przepasc", "wait 0.1");
		Assert.True(biegnie.uderzyl);
		Assert.True(Bylo("show wyniki"));
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("sound game_czyzderzenie: dup"));
		// Staying over the gap ends the run once: one results screen, the distance added once.
		Graj("wait 2");
		Assert.Equal(1, Ile("animation wyniki: wyniki"));
		Assert.Equal(liczpkt.dystans, Pref("recdistancetotal"));

		DoBiegu();
		// Hitting stairs in the air crashes at once, but the results appear only between 7.9 and
		// 8.1 seconds later.
		Graj("touch game_czyzderzenie schody", "wait 7.9");
		Assert.True(biegnie.uderzyl);
		Assert.False(Bylo("show wyniki"));
		Graj("wait 0.2");
		Assert.True(Bylo("show wyniki"));
	}

	[Fact]
	public void Sets_advance_when_all_goals_are_done_and_cumulative_goals_carry_over()
	{
		DoBiegu(("1a", 1), ("1b", 1));
		// Finishing the last goal of set 1 moves to set 2 at multiplier x2 within 14 seconds of
		// the crash.
		Graj("touch kasa star", "wait 1.1", "touch game_czyzderzenie przeszkoda", "wait 14");
		Assert.Equal(2, Pref("zestaw"));
		Assert.True(Bylo("text nowymnoznik: Your new multiplier is x2"));
		Assert.True(Bylo("text nowymnoznikrog: x2"));
		Assert.True(Bylo("text zestaw: Missions (set 2)"));
		Assert.True(Bylo("text misja1left: 2 left"));

		Graj("click koniec_restart", "wait 0.5");
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Bylo("text gra_mnoznik: x2"));
		Assert.False(Obiekt("tutorial").activeSelf);
		// In set 2 stars add up across runs. One star in a run saves 1 in 2al, and the next run's
		// star announces the two-star goal and saves 2a.
		Graj("touch kasa star", "wait 2");
		Assert.False(Bylo(DwieGwiazdy));
		Graj("touch game_czyzderzenie przeszkoda", "wait 5");
		Assert.Equal(1, Pref("2al"));
		Assert.True(Bylo("text misja1left: 1 left"));
		Assert.Equal(2, Pref("zestaw"));

		Graj("click koniec_restart", "wait 0.5", "touch kasa star", "wait 1.1");
		Assert.True(Bylo(DwieGwiazdy));
		Assert.Equal(1, Pref("2a"));
	}

	[Fact]
	public void Menu_button_returns_with_the_intro_skipped()
	{
		DoBiegu();
		// The menu button after a crash resets a zero time scale to 1, fades to black and saves
		// the intro skip. The intro from the first menu visit stays the only one, and the distance
		// is saved as the points record.
		Graj("touch game_czyzderzenie murek", "wait 4");
		Time.timeScale = 0;
		Graj("click koniec_menu", "wait 0.3");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Bylo("show czarno"));
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Pref("wylaczintro"));
		Assert.Equal(1, Ile("animation kamerabaza: kamera_intro"));
		Assert.Equal(liczpkt.dystans, Pref("recpoints"));
	}
}
