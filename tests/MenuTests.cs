/*
 * Covers the menu, scene 0, and the graphics self-test, scene 2. Each test starts with Nowa and
 * the chosen saved values, then feeds clicks and waits. It reads the recorded lines, the saved
 * values and Application.loadedLevel. The first play from a fresh start goes through the
 * self-test, which saves wylaczanalize, and later plays go to the run. Several tests start twice
 * to see both sides of a saved switch.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Scene 0, the menu, and scene 2, the graphics self-test.
/// </summary>
public class MenuTests : Gra
{
	[Fact]
	public void Menu_opens_with_the_intro_and_soup_passes()
	{
		// The saved restart value is cleared within half a second of the menu starting.
		Nowa(("restart", 1));
		Graj("wait 0.5");
		Assert.True(Bylo("animation kamerabaza: kamera_intro"));
		Assert.True(Bylo("animation przyciski: menu_przyciski_intro"));
		Assert.Equal(0, Pref("restart"));
		Assert.True(Bylo("animation zupa: reka_zupa"));
		// Over 22 seconds the soup animation plays the slurp four times and each spoon sound
		// twice.
		Graj("wait 22");
		Assert.Equal(4, Ile("sound zupa: siorbie"));
		Assert.Equal(2, Ile("sound zupa: lyzka1"));
		Assert.Equal(2, Ile("sound zupa: lyzka2"));
	}

	[Fact]
	public void Intro_is_skipped_once_after_the_run()
	{
		// The skip value is still 1 after half a second and cleared within the next second, so
		// only one intro is skipped.
		Nowa(("wylaczintro", 1));
		Graj("wait 0.5");
		Assert.False(Bylo("animation kamerabaza: kamera_intro"));
		Assert.Equal(1, Pref("wylaczintro"));
		Graj("wait 1");
		Assert.Equal(0, Pref("wylaczintro"));
	}

	[Fact]
	public void Play_opens_the_self_test_first_and_the_run_later()
	{
		Nowa();
		// The scene changes between 4.4 and 5 seconds after play, and the first change goes to the
		// self-test. After the commands restart with wylaczanalize saved, play leads to the run.
		Graj("click menu_play", "wait 4.4");
		Assert.True(Bylo("animation przyciski: menu_przyciski_play"));
		Assert.True(Bylo("sound slender: play"));
		Assert.True(Bylo("sound menu_play: play"));
		Assert.Equal(0, Application.loadedLevel);
		Graj("wait 0.6");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(1, Pref("wylaczanalize"));
		Polecenia.Start();
		Graj("click menu_play", "wait 5");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData("menu_missions", "kamera_misje", 1)]
	[InlineData("menu_shop", "kamera_shop", 2)]
	[InlineData("menu_scores", "kamera_scores", 3)]
	[InlineData("menu_opcje", "kamera_opcje", 5)]
	public void Menu_screen_and_back(string przycisk, string ruch, int gdzie)
	{
		// Each button's screen number is kept in menu_back.gdzie, and back plays the matching
		// camera move named with _back.
		Nowa();
		Graj("wait 0.1", "click " + przycisk);
		Assert.True(Bylo("animation kamerabaza: " + ruch));
		Assert.True(Bylo("animation przyciski: menu_przyciski_ukryj"));
		Assert.Equal(gdzie, menu_back.gdzie);
		Graj("click menu_back");
		Assert.True(Bylo("animation kamerabaza: " + ruch + "_back"));
		Assert.True(Bylo("animation przyciski: menu_przyciski_pokaz"));
	}

	[Fact]
	public void Credits_text_hides_a_second_after_back()
	{
		Nowa();
		Graj("wait 0.1", "click menu_credits");
		Assert.True(Bylo("show creditstext"));
		// The credits text hides between 0.9 and 1.1 seconds after back.
		Graj("click menu_back", "wait 0.9");
		Assert.True(Bylo("animation kamerabaza: kamera_credits_back"));
		Assert.False(Bylo("hide creditstext"));
		Graj("wait 0.2");
		Assert.True(Bylo("hide creditstext"));
	}

	[Fact]
	public void Records_show_the_saved_values()
	{
		Nowa(("recpoints", 1234), ("recdistance", 56), ("recdistancetotal", 789));
		Graj("wait 0.1");
		Assert.True(Bylo("text rpoints: 1234"));
		Assert.True(Bylo("text rdistance: 56 m"));
		Assert.True(Bylo("text rtdistance: 789 m"));
	}

	[Fact]
	public void Shop_seeds_durations_once_and_prices_them()
	{
		// Missing durations are seeded to 10, 10 and 5 seconds, and saved ones are kept. Prices
		// follow them at 17, 20 and 45 per second, so 12 seconds of mega cost 204 and 3 of jetpack
		// cost 135.
		Nowa(("bank", 120));
		Graj("wait 0.6");
		Assert.Equal(new[] { 10, 10, 5 }, new[] { Pref("megaczas"), Pref("dubleczas"), Pref("jetczas") });
		Assert.True(Bylo("text ilemega: 10 seconds"));
		Assert.True(Bylo("text ilejet: 5 seconds"));
		Assert.True(Bylo("text kosztmega: 170$"));
		Assert.True(Bylo("text kosztduble: 200$"));
		Assert.True(Bylo("text kosztjet: 225$"));
		Assert.True(Bylo("text kasanapis: 120$"));

		Nowa(("megaczas", 12), ("dubleczas", 7), ("jetczas", 3));
		Graj("wait 0.6");
		Assert.Equal(new[] { 12, 7, 3 }, new[] { Pref("megaczas"), Pref("dubleczas"), Pref("jetczas") });
		Assert.True(Bylo("text kosztmega: 204$"));
		Assert.True(Bylo("text kosztduble: 140$"));
		Assert.True(Bylo("text kosztjet: 135$"));
	}

	[Fact]
	public void Music_switch_is_kept_and_silences_the_run()
	{
		Nowa(("wylaczanalize", 1));
		// nie saves 1 in wylmuze and colours nie green and tak red as its last two lines, and the
		// run then starts no background track. tak saves 0, and the run plays tlo1.
		Graj("wait 0.1", "click nie");
		Assert.Equal(1, Pref("wylmuze"));
		Assert.Equal("colour nie#0: green", Engine.Lines[Engine.Lines.Count - 2]);
		Assert.Equal("colour tak#0: red", Engine.Lines.Last());
		Graj("click menu_play", "wait 5");
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("sound tlo") && l.EndsWith(": play"));

		Nowa(("wylaczanalize", 1), ("wylmuze", 1));
		Graj("wait 0.1", "click tak");
		Assert.Equal(0, Pref("wylmuze"));
		Assert.Equal("colour tak#0: green", Engine.Lines.Last());
		Graj("click menu_play", "wait 5");
		Assert.True(Bylo("sound tlo1: play"));
	}

	[Fact]
	public void Music_never_plays_the_last_track_twice()
	{
		// With lasttlo saved as 4, the first track is not tlo4. Over eight restarts no track
		// follows itself, and more than two different tracks play.
		DoBiegu(("niepierwszamuza", 1), ("lasttlo", 4));
		string[] utwory = new string[8];
		for (int i = 0; i < utwory.Length; i++)
		{
			utwory[i] = Engine.Lines.Last(l => l.StartsWith("sound tlo") && l.EndsWith(": play"));
			Graj("click koniec_restart", "wait 0.3");
		}
		Assert.NotEqual("sound tlo4: play", utwory[0]);
		for (int i = 1; i < utwory.Length; i++) Assert.NotEqual(utwory[i - 1], utwory[i]);
		Assert.True(utwory.Distinct().Count() > 2);
	}

	[Fact]
	public void Graphics_level_defaults_to_medium_and_saves_the_choice()
	{
		Nowa();
		Graj("wait 0.1");
		// With nothing saved, level 4, medium, is chosen. very_low saves 6 and recolours all six
		// buttons, the chosen one green.
		Assert.Equal(4, Pref("grafika"));
		Assert.Equal("colour medium#0: green", Engine.Lines.Where(l => l.StartsWith("colour medium")).Last());
		Graj("click very_low");
		Assert.Equal(6, Pref("grafika"));
		string[] kolory = Engine.Lines.Skip(Engine.Lines.Count - 6).ToArray();
		Assert.Equal(new[] { "colour very_low#0: green", "colour low#0: red", "colour medium#0: red", "colour high#0: red", "colour very_high#0: red", "colour ultra#0: red" }, kolory);
	}

	[Fact]
	public void Graphics_retest_appears_only_after_the_first_test()
	{
		Nowa();
		Graj("wait 0.1");
		// The retest button does not exist before the first test. Once wylaczanalize is saved, it
		// opens scene 2.
		Assert.Null(GameObject.Find("menu_testuj_grafike"));
		Nowa(("wylaczanalize", 1));
		Graj("wait 0.1", "click menu_testuj_grafike", "wait 0.1");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void Self_test_steps_down_to_very_low_on_a_slow_machine()
	{
		Nowa();
		// At 30 frames per second the test starts at quality 3 and steps down to level 6 within
		// 8.6 seconds. It applies the very low settings and tells the player before OK opens the
		// run.
		Graj("fps 30", "click menu_play", "wait 5");
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(Bylo("quality 3"));
		Graj("wait 8.6");
		Assert.Equal(6, Pref("grafika"));
		Assert.True(Bylo("off kamera ColorCorrectionCurves"));
		Assert.True(Bylo("off kamera BloomOptimized"));
		Assert.True(Bylo("show swiatlo"));
		Assert.True(Bylo("shader sciana11#0: Mobile/Diffuse"));
		Assert.True(Bylo("shader sciana11#1: Mobile/Diffuse"));
		Assert.True(Bylo("shader sciana33_dach2#0: Mobile/Diffuse"));
		Assert.True(Bylo("quality 0"));
		Assert.True(Bylo("text info: Graphics is set to very low\nYou can change it in Main Menu-Options"));
		Assert.True(Bylo("show analiza_ok"));
		Graj("click analiza_ok", "wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void Self_test_stops_at_the_first_fast_level()
	{
		Nowa();
		// Raising the rate to 60 after about 4.1 seconds stops the test at level 4. With the rate
		// left unset, it settles on level 2 and keeps colour correction on.
		Graj("fps 30", "click menu_play", "wait 5", "wait 4.1", "fps 60", "wait 4");
		Assert.Equal(4, Pref("grafika"));
		Assert.False(Bylo("shader sciana11#0: Mobile/Diffuse"));
		Assert.True(Bylo("text info: Graphics is set to medium\nYou can change it in Main Menu-Options"));

		Nowa();
		Graj("click menu_play", "wait 5", "wait 4");
		Assert.Equal(2, Pref("grafika"));
		Assert.False(Bylo("off kamera ColorCorrectionCurves"));
	}
}
