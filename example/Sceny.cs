using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's three scenes as the engine's scene files would: objects named after their
/// scripts, and every public field of an object type wired to the scene object of its name, or to
/// a blank placeholder of that name.
/// </summary>
public static class Sceny
{
	static readonly Assembly gra = typeof(control).Assembly;

	// Placeholders that the scene starts with hidden, shown by the scripts when they are needed.
	static readonly string[] ukryte = { "strzalki", "creditstext", "bandit", "cialo", "wyniki", "reklama", "joyfly", "joyfly2", "czarno", "newscore", "newdistance", "tut_palec", "tut_buttons", "swiatlo", "info", "tutinfo_money", "tutinfo_duble", "tutinfo_dublejump", "tutinfo_missions", "tutinfo_jet" };

	// tutorial's hint fields name the tut_* triggers.
	static readonly Dictionary<string, string> wskazowki = new Dictionary<string, string>
	{
		{ "tutinfo_jump", "tut_jump" }, { "tutinfo_lewoprawo", "tut_leftright" }, { "tutinfo_lewoprawook", "tut_leftrightok" },
		{ "tutinfo_down", "tut_down" }, { "tutinfo_money", "tut_money" }, { "tutinfo_duble", "tut_duble" },
		{ "tutinfo_dublejump", "tut_dublejump" }, { "tutinfo_misions", "tut_missions" }, { "tutinfo_jet", "tut_jet" }
	};

	static Dictionary<string, GameObject> nazwane;
	static Dictionary<string, AudioClip> dzwieki;

	public static void Zarejestruj()
	{
		Engine.RegisterScene(0, Menu);
		Engine.RegisterScene(1, Bieg);
		Engine.RegisterScene(2, Analiza);
	}

	static void Menu()
	{
		Poczatek();
		foreach (string s in new[] { "menu_play", "menu_missions", "menu_shop", "menu_scores", "menu_credits", "menu_opcje", "menu_back" }) Obiekt(s, s);
		foreach (string s in new[] { "ultra", "very_high", "high", "medium", "low", "very_low" }) Obiekt(s, "menu_grafa");
		Obiekt("tak", "menu_muza");
		Obiekt("nie", "menu_muza");
		foreach (string s in new[] { "menu_testuj_grafike", "menu_rekordy", "sklep", "bank", "zupa" }) Obiekt(s, s);
		Polacz();
	}

	static void Analiza()
	{
		Poczatek();
		Obiekt("analizuje", "analizuje");
		Obiekt("analiza_ok", "analiza_ok").SetActive(false);
		nazwane["ok"] = nazwane["analiza_ok"];
		Polacz();
	}

	static void Bieg()
	{
		Poczatek();
		GameObject ziom = Obiekt("ziom", "biegnie", "kasa");
		ziom.tag = "Player";
		ziom.transform.position = new Vector3(0, 40.1f, 0);
		ziom.AddComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotation;
		nazwane["gracz"] = ziom;
		foreach (string s in new[] { "game_czyzderzenie", "game_czygrunt", "czypolewej", "czypoprawej", "game_czyslizg", "game_poslizgu", "game_czyfrontflip", "game_czywysoko", "czykameraup", "wykrywaczkamery", "wykrywaczkamery_dolny", "wykrywaczkamery_sredni", "wykrywaczkamery_gorny" })
		{
			Obiekt(s, s).transform.SetParent(ziom.transform);
		}
		nazwane["zderzenie"] = nazwane["zderzak"] = nazwane["game_czyzderzenie"];
		Obiekt("control", "control");
		nazwane["kontrole_obj"] = nazwane["control"];
		Obiekt("SwipeControllerJS", "SwipeControl");
		nazwane["swipe"] = nazwane["SwipeControllerJS"];
		foreach (string s in new[] { "grafika", "game_generator", "liczpkt", "gra_mnoznik", "gmisje", "fly", "buttons", "koniec_restart", "koniec_menu", "tut_ok" }) Obiekt(s, s);
		Obiekt("tutorial", "tutorial").SetActive(false);
		foreach (string s in wskazowki.Values) Obiekt(s, s).SetActive(false);
		// The generator's prefabs: inactive, tagged as the scripts test them.
		foreach (string s in new[] { "b11wiezowiec_dlugi", "b11wiezowiec_dlugi2", "b12wiezowiec_dlugimax", "b22wiezowiec_dlugi", "b22wiezowiec_dlugi2", "b23wiezowiec_dlugimax", "b33wiezowiec", "startowy_dom" })
		{
			Prefab(s, "grunt", "kasowaniedomu");
		}
		foreach (string s in new[] { "komin", "dwakominy", "niebieskiecos", "satelita", "antena", "klima", "wentylacja", "wielka_antena" }) Prefab(s, "przeszkoda");
		Prefab("dwierury", "rury");
		Prefab("dwierurywys", "rury");
		Prefab("murek", "murek");
		Prefab("kasa", "kasa", "kasa_w_przeszko").AddComponent<Rigidbody>();
		foreach (string s in new[] { "star", "megajump", "dublejump", "jetpack" }) Prefab(s, s);
		Polacz();
	}

	static void Poczatek()
	{
		nazwane = new Dictionary<string, GameObject>();
		dzwieki = new Dictionary<string, AudioClip>();
	}

	/// <summary>
	/// A scene object with a collider, the components that the scripts ask of a blank object,
	/// and the scripts named.
	/// </summary>
	static GameObject Obiekt(string nazwa, params string[] skrypty)
	{
		GameObject go = new GameObject(nazwa);
		foreach (Type t in new[] { typeof(Collider), typeof(GUIText), typeof(TextMesh), typeof(Animation), typeof(AudioSource), typeof(Renderer), typeof(Animator), typeof(GUITexture) })
		{
			go.AddComponent(t);
		}
		if (nazwa.StartsWith("kamera"))
		{
			go.AddComponent<BloomOptimized>();
			go.AddComponent<ColorCorrectionCurves>();
			// The blur is off until game_czyzderzenie turns it on at the crash.
			go.AddComponent<BlurOptimized>().enabled = false;
		}
		foreach (string s in skrypty) go.AddComponent(Skrypt(s));
		nazwane[nazwa] = go;
		return go;
	}

	static GameObject Prefab(string nazwa, string tag, params string[] skrypty)
	{
		GameObject go = Obiekt(nazwa, skrypty);
		go.tag = tag;
		go.SetActive(false);
		return go;
	}

	public static Type Skrypt(string nazwa)
	{
		return gra.GetType(nazwa);
	}

	/// <summary>
	/// Every public field of an object type takes the scene object of its own name, made as a
	/// blank placeholder where there is none; a component field takes that object's component.
	/// </summary>
	static void Polacz()
	{
		foreach (MonoBehaviour mb in nazwane.Values.Distinct().ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()))
		{
			foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(mb) != null) continue;
				string nazwa = f.Name;
				if (mb is menu_muza && nazwa == "on") nazwa = "tak";
				if (mb is menu_muza && nazwa == "off") nazwa = "nie";
				if (mb is tutorial && wskazowki.ContainsKey(nazwa)) nazwa = wskazowki[nazwa];
				if (f.FieldType == typeof(AudioClip))
				{
					if (!dzwieki.ContainsKey(nazwa)) dzwieki[nazwa] = new AudioClip(nazwa);
					f.SetValue(mb, dzwieki[nazwa]);
				}
				else if (f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType))
				{
					GameObject go;
					if (!nazwane.TryGetValue(nazwa, out go))
					{
						go = Obiekt(nazwa);
						if (ukryte.Contains(nazwa)) go.SetActive(false);
					}
					f.SetValue(mb, f.FieldType == typeof(GameObject) ? (object)go : go.GetComponent(f.FieldType));
				}
			}
		}
	}
}
