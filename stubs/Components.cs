// Stand-in for the Unity engine's built-in components, with only the members that the game's
// scripts call; what a player would see or hear comes out as a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezePosition = 14,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	/// <summary>
	/// Moves by its velocity on each fixed step; no gravity and no collision world.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public RigidbodyConstraints constraints;
		Vector3 sila;

		/// <summary>
		/// As the engine's default force mode, with mass 1: the force acts over the next fixed step.
		/// </summary>
		public void AddForce(Vector3 force)
		{
			sila = sila + force;
		}

		/// <summary>
		/// AddTorque ignores its torque in this stub, unlike Unity, where the torque changes the
		/// body's angular velocity.
		/// </summary>
		public void AddTorque(Vector3 torque)
		{
		}

		internal void Step(float dt)
		{
			velocity = velocity + sila * dt;
			sila = Vector3.zero;
			if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) velocity.x = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) velocity.y = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) velocity.z = 0;
			transform.position = transform.position + velocity * dt;
		}
	}

	public class Collider : Component
	{
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1;
	}

	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> stany = new List<AnimationState>();

		public AnimationState this[string clip]
		{
			get
			{
				AnimationState s = stany.FirstOrDefault(x => x.name == clip);
				// A clip name that was never added gets a new state here, unlike Unity, whose
				// indexer gives null for a name with no state.
				if (s == null) stany.Add(s = new AnimationState { name = clip });
				return s;
			}
		}

		public bool Play(string clip)
		{
			AnimationState s = this[clip];
			Engine.Say("animation " + gameObject.name + ": " + s.name);
			// Play gives true here for any name; Unity gives false when the clip can't be played.
			return true;
		}

		public void Stop()
		{
			Engine.Say("animation " + gameObject.name + " stops");
		}

		public IEnumerator GetEnumerator()
		{
			return stany.ToList().GetEnumerator();
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, float> liczby = new Dictionary<string, float>();

		public void SetTrigger(string name)
		{
			Engine.Say("trigger " + gameObject.name + ": " + name);
		}

		public void SetFloat(string name, float value)
		{
			liczby[name] = value;
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public float volume = 1;
		public bool mute;

		public void Play()
		{
			Engine.Say("sound " + gameObject.name + ": play");
		}

		public void Stop()
		{
			Engine.Say("sound " + gameObject.name + ": stop");
		}

		public void PlayOneShot(AudioClip clip)
		{
			Engine.Say("sound " + gameObject.name + ": " + clip);
		}
	}

	public class GUIText : Behaviour
	{
		string napis = "";

		public string text
		{
			get { return napis; }
			set
			{
				napis = value;
				Engine.Say("text " + gameObject.name + ": " + value);
			}
		}
	}

	public class GUITexture : Behaviour
	{
	}

	public class TextMesh : Component
	{
		string napis = "";

		public string text
		{
			get { return napis; }
			set
			{
				napis = value;
				Engine.Say("text " + gameObject.name + ": " + value);
			}
		}
	}

	public class Shader : Object
	{
		public static Shader Find(string name)
		{
			// Any name gives a new shader in this stub, unlike Unity, whose Shader.Find gives null
			// when no shader of that name is found.
			return new Shader { name = name };
		}
	}

	public class Material : Object
	{
		Shader cieniowanie = Shader.Find("Standard");
		Color kolor = Color.white;

		public Material(string name)
		{
			this.name = name;
		}

		public Material(Material source)
		{
			name = source.name;
			cieniowanie = source.cieniowanie;
			kolor = source.kolor;
		}

		public Shader shader
		{
			get { return cieniowanie; }
			set
			{
				cieniowanie = value;
				Engine.Say("shader " + name + ": " + value);
			}
		}

		public Color color
		{
			get { return kolor; }
			set
			{
				kolor = value;
				Engine.Say("colour " + name + ": " + value);
			}
		}
	}

	/// <summary>
	/// Carries two materials; material is the renderer's own copy of the first, made when it is
	/// first asked for.
	/// </summary>
	public class Renderer : Component
	{
		Material[] materialy;
		bool wlasny;

		public Material[] materials
		{
			get
			{
				if (materialy == null) materialy = new[] { new Material(gameObject.name + "#0"), new Material(gameObject.name + "#1") };
				return materialy;
			}
		}

		public Material material
		{
			get
			{
				if (!wlasny) materials[0] = new Material(materials[0]);
				wlasny = true;
				return materials[0];
			}
		}
	}
}
