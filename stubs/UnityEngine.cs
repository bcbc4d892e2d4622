// Stands in for the Unity engine, the scripts' host, which is not rebuilt: only the members that
// src/, example/ and tests/ call. Engine is the host's side of it: the scene, the saved ints and
// the player loop. Nothing is drawn and no sound is made; each part keeps what was asked of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public const float frame = 1f / 32;
		public static float time;
		public static readonly List<GameObject> objects = new List<GameObject> ();
		public static readonly Dictionary<string, int> prefs = new Dictionary<string, int> ();
		internal static readonly HashSet<GameObject> kept = new HashSet<GameObject> ();
		internal static string asked;
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		static readonly List<(MonoBehaviour owner, IEnumerator body, float due)> routines = new List<(MonoBehaviour, IEnumerator, float)> ();
		internal static readonly List<(Object obj, float due)> doomed = new List<(Object, float)> ();

		public static void Reset () {
			time = 0;
			objects.Clear ();
			prefs.Clear ();
			kept.Clear ();
			started.Clear ();
			routines.Clear ();
			doomed.Clear ();
			asked = null;
			Application.loadedLevelName = null;
		}

		// One frame: Start once and Update for each enabled behaviour on an active object, then the
		// coroutines and the Destroy calls that are due, then the level that was asked for.
		public static void Frame () {
			foreach (GameObject go in objects.ToArray ())
				foreach (Component c in go.components.ToArray ()) {
					MonoBehaviour b = c as MonoBehaviour;
					if (b == null || !b.enabled || !go.active)
						continue;
					if (started.Add (b))
						Call (b, "Start");
					Call (b, "Update");
				}
			foreach (var r in routines.ToArray ())
				if (!objects.Contains (r.owner.gameObject)) {
					routines.Remove (r);
				} else if (r.due <= time) {
					routines.Remove (r);
					Resume (r.owner, r.body);
				}
			foreach (var d in doomed.ToArray ())
				if (d.due <= time) {
					doomed.Remove (d);
					// Only GameObjects leave the scene here; a destroyed component stays on its
					// object in this stub, unlike Unity, which removes it.
					objects.Remove (d.obj as GameObject);
				}
			if (asked != null) {
				Application.loadedLevelName = asked;
				asked = null;
				objects.RemoveAll (go => !kept.Contains (go));
			}
			time += frame;
		}

		static void Call (MonoBehaviour b, string name) {
			MethodInfo m = b.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (b, null);
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator body) {
			if (body.MoveNext ()) {
				WaitForSeconds w = body.Current as WaitForSeconds;
				routines.Add ((owner, body, time + (w == null ? 0 : w.seconds)));
			}
		}
	}

	public class Object {
		public string name;

		/// <summary>
		/// The rotation argument is ignored in this stub, unlike Unity, which gives the clone that
		/// rotation.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject from = original as GameObject ?? ((Component) original).gameObject;
			GameObject go = new GameObject (from.name + "(Clone)");
			go.active = from.active;
			go.components.Clear ();
			foreach (Component c in from.components)
				go.components.Add (c.Copy (go));
			go.transform.position = position;
			return original is GameObject ? go : go.components [from.components.IndexOf ((Component) original)];
		}

		public static void Destroy (Object obj, float t) {
			Engine.doomed.Add ((obj, Engine.time + t));
		}

		public static void DontDestroyOnLoad (Object target) {
			Engine.kept.Add (target as GameObject ?? ((Component) target).gameObject);
		}
	}

	public sealed class GameObject : Object {
		public bool active = true;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public GameObject gameObject {
			get { return this; }
		}

		public Transform transform {
			get { return (Transform) components [0]; }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			Component c = (Component) Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			return (T) components.Find (c => c is T);
		}

		public Component GetComponent (string type) {
			return components.Find (c => c.GetType ().Name == type);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public AudioSource audio {
			get { return gameObject.GetComponent<AudioSource> (); }
		}

		public Animation animation {
			get { return gameObject.GetComponent<Animation> (); }
		}

		internal virtual Component Copy (GameObject go) {
			Component c = (Component) MemberwiseClone ();
			c.gameObject = go;
			return c;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {

		/// <summary>
		/// Returns nothing in this stub, unlike Unity, which returns a Coroutine.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume (this, routine);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		/// <summary>
		/// Fixed in this stub, unlike Unity, where forward follows the transform's rotation.
		/// </summary>
		public Vector3 forward {
			get { return new Vector3 (0, 0, 1); }
		}

		/// <summary>
		/// Applies only position and scale in this stub, unlike Unity, which also applies rotation.
		/// </summary>
		public Vector3 TransformPoint (Vector3 v) {
			return new Vector3 (position.x + v.x * localScale.x, position.y + v.y * localScale.y, position.z + v.z * localScale.z);
		}
	}

	public class AudioClip : Object {
		public float length;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public int plays;

		public void Play () {
			plays++;
		}
	}

	public class Animation : Behaviour {
		public List<string> clips = new List<string> ();

		public void Play (string clip) {
			clips.Add (clip);
		}

		public void PlayQueued (string clip) {
			clips.Add (clip + " (queued)");
		}

		internal override Component Copy (GameObject go) {
			Animation a = (Animation) base.Copy (go);
			a.clips = new List<string> (clips);
			return a;
		}
	}

	public class Animator : Behaviour {
	}

	public class ParticleSystem : Component {
		public float duration = 5;
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		/// <summary>
		/// Prints floats as they are, so -9 shows as "-9", unlike Unity, which formats each part
		/// with fixed decimals.
		/// </summary>
		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black {
			get { return new Color (0, 0, 0, 1); }
		}

		public static Color white {
			get { return new Color (1, 1, 1, 1); }
		}

		public override string ToString () {
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public class Texture : Object {
	}

	public class Sprite : Object {
		public Texture texture;

		public Sprite (string name) {
			this.name = name;
			texture = new Texture { name = name };
		}
	}

	public static class PlayerPrefs {

		public static int GetInt (string key) {
			int value;
			Engine.prefs.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			Engine.prefs [key] = value;
		}
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			Engine.asked = name;
		}
	}

	public static class Random {
		static readonly System.Random dice = new System.Random ();

		public static int Range (int min, int max) {
			return dice.Next (min, max);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Screen {
		public static int width, height;

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}
}
