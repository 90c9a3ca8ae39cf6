using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the start does, with its own saved values, and feeds it the start's
/// commands; every test ends with no script having thrown.
/// </summary>
public abstract class Gra : IDisposable
{
	protected static void Nowa(params (string, int)[] zapisane)
	{
		PlayerPrefs.Load(null);
		foreach ((string klucz, int wartosc) in zapisane) PlayerPrefs.SetInt(klucz, wartosc);
		Engine.Lines.Clear();
		Engine.Errors.Clear();
		Time.timeScale = 1;
		UnityEngine.Random.InitState(7);
		Polecenia.Start();
	}

	/// <summary>
	/// A later play goes from the menu straight into the run.
	/// </summary>
	protected static void DoBiegu(params (string, int)[] zapisane)
	{
		Nowa(zapisane.Append(("wylaczanalize", 1)).ToArray());
		Graj("click menu_play", "wait 5");
		Assert.Equal(1, Application.loadedLevel);
	}

	protected static void Graj(params string[] polecenia)
	{
		foreach (string p in polecenia) Polecenia.Wykonaj(p);
	}

	protected static bool Bylo(string linia)
	{
		return Engine.Lines.Contains(linia);
	}

	protected static int Ile(string linia)
	{
		return Engine.Lines.Count(l => l == linia);
	}

	protected static int Pref(string klucz)
	{
		return PlayerPrefs.GetInt(klucz);
	}

	protected static GameObject Obiekt(string nazwa)
	{
		return Engine.Objects.First(o => o.name == nazwa);
	}

	protected static T Skrypt<T>()
	{
		return Engine.Objects.Select(o => o.GetComponent<T>()).First(c => c != null);
	}

	protected static GameObject Ziom
	{
		get { return Obiekt("ziom"); }
	}

	public void Dispose()
	{
		Assert.Empty(Engine.Errors);
	}
}
