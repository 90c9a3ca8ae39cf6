// Stand-in for the Unity engine's player loop: scenes, frames on simulated time, messages,
// coroutines, trigger contacts and the lines that tell what a player would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator kroki;
		internal double budzik;
		internal int klatka;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Engine
	{
		public const float FixedStep = 0.02f;

		/// <summary>
		/// Gets every line as it is said; without it the lines go to standard output.
		/// </summary>
		public static Action<string> Output;

		/// <summary>
		/// Every line said, for whoever reads them back.
		/// </summary>
		public static readonly List<string> Lines = new List<string>();

		/// <summary>
		/// Exceptions thrown by scripts; as in the engine, they are reported and the game goes on.
		/// </summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<GameObject[]> contacts = new List<GameObject[]>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static bool building;
		static int? nextLevel;
		static double fixedTime;
		internal static int level;
		internal static int frame;

		public static IEnumerable<GameObject> Objects
		{
			get { return objects; }
		}

		public static void Say(string line)
		{
			if (building) return;
			Lines.Add(line);
			if (Output != null) Output(line);
			else Console.WriteLine(line);
		}

		public static void RegisterScene(int index, Action builder)
		{
			scenes[index] = builder;
		}

		internal static void RequestLevel(int index)
		{
			nextLevel = index;
		}

		/// <summary>
		/// Ends the current scene without messages and builds scene index; Awake runs once the
		/// builder has wired it.
		/// </summary>
		public static void LoadScene(int index)
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			routines.Clear();
			contacts.Clear();
			nextLevel = null;
			level = index;
			Say("scene " + index);
			building = true;
			try
			{
				scenes[index]();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject o in objects.ToList()) Awaken(o);
		}

		internal static void Awaken(GameObject go)
		{
			if (building || !go.activeInHierarchy) return;
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (mb.awoken) continue;
				mb.awoken = true;
				Send(mb, "Awake", null);
			}
			foreach (GameObject child in objects.Where(o => o.transform.parent == go.transform).ToList()) Awaken(child);
		}

		internal static void DestroyObject(GameObject go)
		{
			if (go.destroyed) return;
			go.destroyed = true;
			objects.Remove(go);
			contacts.RemoveAll(c => c[0] == go || c[1] == go);
			foreach (GameObject child in objects.Where(o => o.transform.parent == go.transform).ToList()) DestroyObject(child);
		}

		static bool Live(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.gameObject.activeInHierarchy;
		}

		/// <summary>
		/// Calls the message on the behaviour whatever its access, with the collider where the
		/// method takes one; a method that returns IEnumerator runs as a coroutine.
		/// </summary>
		static void Send(MonoBehaviour mb, string message, Collider other)
		{
			MethodInfo m;
			var klucz = (mb.GetType(), message);
			if (!methods.TryGetValue(klucz, out m)) methods[klucz] = m = mb.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			object wynik;
			try
			{
				wynik = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { other });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
				return;
			}
			if (wynik is IEnumerator kroki) StartRoutine(mb, kroki);
		}

		static void Report(Exception e)
		{
			Errors.Add(e);
			Say("error " + e.GetType().Name + ": " + e.Message);
		}

		/// <summary>
		/// Sends the message to every live behaviour of the object.
		/// </summary>
		public static void SendToObject(GameObject go, string message, Collider other = null)
		{
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (Live(mb)) Send(mb, message, other);
			}
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator kroki)
		{
			Coroutine c = new Coroutine { owner = owner, kroki = kroki };
			if (Step(c)) routines.Add(c);
			return c;
		}

		static bool Step(Coroutine c)
		{
			try
			{
				if (!c.kroki.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Report(e);
				return false;
			}
			if (c.kroki.Current is WaitForSeconds w) c.budzik = Time.zegar + w.seconds;
			else c.klatka = frame + 1;
			return true;
		}

		/// <summary>
		/// A trigger contact begins between the two objects: OnTriggerEnter to each, then
		/// OnTriggerStay on each fixed step until it ends.
		/// </summary>
		public static void Touch(GameObject a, GameObject b)
		{
			contacts.Add(new[] { a, b });
			Trigger(a, b, "OnTriggerEnter");
		}

		public static void Leave(GameObject a, GameObject b)
		{
			if (contacts.RemoveAll(c => c[0] == a && c[1] == b) > 0) Trigger(a, b, "OnTriggerExit");
		}

		static void Trigger(GameObject a, GameObject b, string message)
		{
			if (!a.activeInHierarchy || !b.activeInHierarchy) return;
			SendToObject(a, message, b.GetComponent<Collider>());
			if (b.activeInHierarchy && a.activeInHierarchy) SendToObject(b, message, a.GetComponent<Collider>());
		}

		/// <summary>
		/// One frame of dt seconds: Start where due, fixed steps, Update, coroutines, then a
		/// scene load that was asked for.
		/// </summary>
		public static void Frame(float dt)
		{
			frame++;
			Time.deltaTime = dt * Time.timeScale;
			Time.zegar += Time.deltaTime;
			foreach (MonoBehaviour mb in behaviours.ToList())
			{
				if (!mb.started && mb.awoken && mb.enabled && Live(mb))
				{
					mb.started = true;
					Send(mb, "Start", null);
				}
			}
			while (fixedTime + FixedStep <= Time.zegar + 1e-6)
			{
				fixedTime += FixedStep;
				FixedUpdate();
			}
			Broadcast("Update");
			foreach (Coroutine c in routines.ToList())
			{
				if (!routines.Contains(c)) continue;
				if (!Live(c.owner))
				{
					routines.Remove(c);
					continue;
				}
				bool pora = c.kroki.Current is WaitForSeconds ? Time.zegar + 1e-6 >= c.budzik : frame >= c.klatka;
				if (pora && !Step(c)) routines.Remove(c);
			}
			Input.EndFrame();
			if (nextLevel.HasValue) LoadScene(nextLevel.Value);
		}

		/// <summary>
		/// Sends the message to every started, enabled and live behaviour.
		/// </summary>
		static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in behaviours.ToList())
			{
				if (mb.started && mb.enabled && Live(mb)) Send(mb, message, null);
			}
		}

		static void FixedUpdate()
		{
			Broadcast("FixedUpdate");
			foreach (GameObject o in objects.ToList())
			{
				Rigidbody rb = o.GetComponent<Rigidbody>();
				if (rb != null && o.activeInHierarchy) rb.Step(FixedStep);
			}
			foreach (GameObject[] c in contacts.ToList())
			{
				if (contacts.Contains(c)) Trigger(c[0], c[1], "OnTriggerStay");
			}
		}

		/// <summary>
		/// Coroutines stop on an object that is no longer active.
		/// </summary>
		internal static void StopInactive()
		{
			routines.RemoveAll(c => !Live(c.owner));
		}
	}
}
