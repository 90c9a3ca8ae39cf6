// Stand-in for the Unity engine's objects: GameObject, Component, Behaviour, MonoBehaviour and
// Transform, with only the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			// Destroy acts at once in this stub, unlike Unity, which destroys the object only
			// after the current frame's update.
			if (obj is GameObject go) Engine.DestroyObject(go);
			else if (obj is Component c && !c.destroyed)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
		}

		/// <summary>
		/// Copies a GameObject with its components and their public fields, as "NAME(Clone)" at
		/// the given place; Awake runs once the copy is whole.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// Only a GameObject original is handled here; a component passed in leaves source null
			// and fails, while Unity copies the component's object and returns the matching
			// component.
			GameObject source = original as GameObject;
			GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.activeSelf = source.activeSelf;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components.ToList())
			{
				if (c is Transform) continue;
				Component nowy = copy.Add(c.GetType(), false);
				if (c is Behaviour b) ((Behaviour)nowy).enabled = b.enabled;
				for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				{
					// Only public fields are copied in this stub, unlike Unity, which also copies
					// private fields marked with SerializeField.
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
					{
						if (!f.IsNotSerialized) f.SetValue(nowy, f.GetValue(c));
					}
				}
			}
			Engine.Awaken(copy);
			return copy as T;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Add(typeof(Transform), false);
			Engine.objects.Add(this);
		}

		public bool activeSelf { get; internal set; } = true;

		public bool activeInHierarchy
		{
			get { return !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public void SetActive(bool value)
		{
			// Copies made while the course is built come and go without a line each.
			if (!name.EndsWith("(Clone)")) Engine.Say((value ? "show " : "hide ") + name);
			activeSelf = value;
			if (value) Engine.Awaken(this);
			else Engine.StopInactive();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)Add(typeof(T), true);
		}

		public Component AddComponent(Type type)
		{
			return Add(type, true);
		}

		internal Component Add(Type type, bool awaken)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour mb)
			{
				Engine.behaviours.Add(mb);
				if (awaken) Engine.Awaken(this);
			}
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		/// <summary>
		/// The active object of that name in the current scene.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		bool wlaczony = true;

		public bool enabled
		{
			get { return wlaczony; }
			set
			{
				if (wlaczony != value && gameObject != null) Engine.Say((value ? "on " : "off ") + gameObject.name + " " + GetType().Name);
				wlaczony = value;
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartRoutine(this, routine);
		}
	}

	public class Transform : Component
	{
		Vector3 lokalna;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;
		public Transform parent { get; private set; }

		public void SetParent(Transform nowy)
		{
			Vector3 swiat = position;
			parent = nowy;
			position = swiat;
		}

		public Vector3 localPosition
		{
			get { return lokalna; }
			set { lokalna = value; }
		}

		public Vector3 position
		{
			get { return parent == null ? lokalna : parent.position + lokalna; }
			set { lokalna = parent == null ? value : value - parent.position; }
		}

		public Vector3 up
		{
			get { return rotation * Vector3.up; }
		}

		public Vector3 right
		{
			get { return rotation * Vector3.right; }
		}
	}
}
