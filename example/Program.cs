using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The game's start: does the engine's part, builds scene 0 and feeds it the typed commands, one a
/// line, printing what a player would see or hear with the game time. The saved values live in the
/// file that GRA_PREFS names (playerprefs.txt by default).
/// </summary>
public static class Program
{
	public static void Main()
	{
		PlayerPrefs.Load(Environment.GetEnvironmentVariable("GRA_PREFS") ?? "playerprefs.txt");
		Engine.Output = linia => Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "[{0,7:0.00}] {1}", Time.time, linia));
		Polecenia.Start();
		string polecenie;
		while ((polecenie = Console.ReadLine()) != null) Polecenia.Wykonaj(polecenie);
		PlayerPrefs.Save();
	}
}

public static class Polecenia
{
	static float klatka = 1f / 60;
	static readonly List<GameObject[]> dotkniete = new List<GameObject[]>();

	public static void Start()
	{
		klatka = 1f / 60;
		dotkniete.Clear();
		Sceny.Zarejestruj();
		Engine.LoadScene(0);
	}

	public static void Wykonaj(string polecenie)
	{
		string[] s = polecenie.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (s.Length == 0) return;
		switch (s[0])
		{
		case "click":
			Mysz(s[1], "OnMouseDown");
			Mysz(s[1], "OnMouseUp");
			break;
		case "press":
			Mysz(s[1], "OnMouseDown");
			break;
		case "release":
			Mysz(s[1], "OnMouseUp");
			break;
		case "swipe":
			Swipe(s[1]);
			break;
		case "touch":
			Dotknij(s[1], s[2]);
			break;
		case "leave":
			Pusc(s[1], s[2]);
			break;
		case "wait":
			int klatki = (int)Math.Round(float.Parse(s[1], CultureInfo.InvariantCulture) / klatka);
			for (int i = 0; i < klatki; i++) Engine.Frame(klatka);
			break;
		case "fps":
			klatka = 1f / float.Parse(s[1], CultureInfo.InvariantCulture);
			break;
		case "add":
			if (Sceny.Skrypt(s[1]) == null) Engine.Say("no script " + s[1]);
			else new GameObject(s[1]).AddComponent(Sceny.Skrypt(s[1]));
			break;
		case "prefs":
			foreach (KeyValuePair<string, int> p in PlayerPrefs.All) Engine.Say("pref " + p.Key + "=" + p.Value);
			break;
		default:
			Engine.Say("unknown command: " + polecenie);
			break;
		}
	}

	static void Mysz(string nazwa, string wiadomosc)
	{
		GameObject go = GameObject.Find(nazwa);
		if (go == null) Engine.Say("no object " + nazwa);
		else Engine.SendToObject(go, wiadomosc);
	}

	/// <summary>
	/// Presses the pointer, drags it 200 pixels that way over a frame, and lets go.
	/// </summary>
	static void Swipe(string kierunek)
	{
		Vector3 od = new Vector3(400, 300, 0);
		Vector3 droga = kierunek == "up" ? Vector3.up : kierunek == "down" ? Vector3.up * -1 : kierunek == "left" ? Vector3.right * -1 : Vector3.right;
		Input.SetPointer(od, true, false);
		Engine.Frame(klatka);
		Input.SetPointer(od + droga * 100, false, false);
		Engine.Frame(klatka);
		Input.SetPointer(od + droga * 200, false, true);
		Engine.Frame(klatka);
	}

	static GameObject Trzymajacy(string skrypt)
	{
		Type t = Sceny.Skrypt(skrypt);
		return t == null ? null : Engine.Objects.FirstOrDefault(o => o.activeInHierarchy && o.GetComponent(t) != null);
	}

	/// <summary>
	/// A trigger contact begins between the object holding the script and a new object with that
	/// tag, where the script's object stands.
	/// </summary>
	static void Dotknij(string skrypt, string tag)
	{
		GameObject go = Trzymajacy(skrypt);
		if (go == null)
		{
			Engine.Say("no object with " + skrypt);
			return;
		}
		GameObject inny = new GameObject(tag) { tag = tag };
		inny.AddComponent<Collider>();
		inny.transform.position = go.transform.position;
		dotkniete.Add(new[] { go, inny });
		Engine.Touch(go, inny);
	}

	static void Pusc(string skrypt, string tag)
	{
		GameObject go = Trzymajacy(skrypt);
		GameObject[] c = dotkniete.LastOrDefault(d => d[0] == go && d[1].tag == tag);
		if (c == null) return;
		dotkniete.Remove(c);
		Engine.Leave(c[0], c[1]);
	}
}
