// The example's stage does Unity's part for the scripts in src/: it puts each script on a new
// object, fills its inspector fields as a scene would, runs the engine stand-in's frames, calls the
// scripts' methods as buttons, clicks and animation events do, and prints what each step changed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class Stage {

	/// <summary>
	/// DeclaredOnly limits this to fields declared on the script's own class, so inherited members
	/// such as enabled or gameObject are never filled or printed.
	/// </summary>
	const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
	public readonly List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
	public MonoBehaviour last;
	readonly TextWriter log;
	/// <summary>
	/// Last text printed for each (owner, field) pair, where owner is a script or Engine.prefs;
	/// Changed compares against it so each step prints only what differs.
	/// </summary>
	readonly Dictionary<(object, string), string> shown = new Dictionary<(object, string), string> ();
	readonly Dictionary<object, int> heard = new Dictionary<object, int> ();
	string level;

	public Stage (TextWriter log) {
		this.log = log;
		// Engine keeps the scene in static state, so making a Stage wipes the objects, prefs and
		// level of any earlier one.
		Engine.Reset ();
		Screen.SetResolution (480, 800, false);
	}

	/// <summary>
	/// Runs the words left to right; false at the first one that names no script, field or method.
	/// </summary>
	public bool Run (params string[] words) {
		for (int i = 0; i < words.Length; i++) {
			string w = words [i];
			Match size = Regex.Match (w, @"^(\d+)x(\d+)$");
			Type type = typeof (summon).Assembly.GetType (w);
			bool script = type != null && type.IsSubclassOf (typeof (MonoBehaviour));
			// Size and key=value words count only before the first script; after it, a word such
			// as 1080x1920 is looked up as a method and fails.
			if (last == null && size.Success) {
				Screen.SetResolution (int.Parse (size.Groups [1].Value), int.Parse (size.Groups [2].Value), false);
				continue;
			}
			if (last == null && w.Contains ('=')) {
				string[] kv = w.Split ('=');
				// kv[1] must be an integer or int.Parse throws; anything after a second '=' is
				// dropped.
				PlayerPrefs.SetInt (kv [0], int.Parse (kv [1]));
				continue;
			}
			if (script) {
				last = (MonoBehaviour) new GameObject (w).AddComponent (type);
				scripts.Add (last);
				// Public and [SerializeField] fields get scene objects; Make receives the current
				// value so that other fields keep their initializers.
				foreach (FieldInfo f in type.GetFields (all))
					if (f.IsPublic || f.IsDefined (typeof (SerializeField)))
						f.SetValue (last, Make (f, f.GetValue (last)));
				// The key=value words after a script set its fields and join the step's heading,
				// so "summon b2=off" is printed as one step.
				while (i + 1 < words.Length && words [i + 1].Contains ('=')) {
					if (!Set (words [++i]))
						return Fail (words [i]);
					w += " " + words [i];
				}
			}
			List<GameObject> before = new List<GameObject> (Engine.objects);
			if (w.StartsWith ("wait:")) {
				// Seconds become whole frames of 1/32 s, rounded: wait:0.1 is 3.2, so 3 frames;
				// wait:4.9 is 156.8, so 157.
				for (int n = (int) Math.Round (float.Parse (w.Substring (5)) / Engine.frame); n > 0; n--)
					Engine.Frame ();
			} else {
				if (!script) {
					// Only parameterless methods of the most recently added script are found,
					// public or not.
					MethodInfo m = last == null ? null : last.GetType ().GetMethod (w, all, null, Type.EmptyTypes, null);
					if (m == null)
						return Fail (w);
					// A method that returns IEnumerator runs as a coroutine, up to its first yield
					// at once.
					IEnumerator routine = m.Invoke (last, null) as IEnumerator;
					if (routine != null)
						last.StartCoroutine (routine);
				}
				// Each script or method word runs one frame, so a new script's Start and first
				// Update happen in its own step.
				Engine.Frame ();
			}
			Print (w, before);
		}
		return true;
	}

	bool Fail (string word) {
		log.WriteLine ("no script, field or method of the last script is called " + word);
		return false;
	}

	// An inspector field as a scene fills it: each object its own, named after the field.
	static object Make (FieldInfo f, object value) {
		Type t = f.FieldType;
		if (t == typeof (string))
			return "";
		if (t == typeof (Sprite[]))
			return Enumerable.Range (0, 180).Select (i => new Sprite (f.Name + i)).ToArray ();
		if (t == typeof (GameObject))
			return new GameObject (f.Name);
		if (t == typeof (Transform)) {
			GameObject model = new GameObject (f.Name);
			model.AddComponent<Animation> ();
			model.AddComponent<ParticleSystem> ();
			return model.transform;
		}
		if (!t.IsSubclassOf (typeof (Component)))
			return value;
		Component c = new GameObject (f.Name).AddComponent (t);
		if (c is Image)
			((Image) c).sprite = new Sprite (f.Name);
		if (c is AudioSource)
			((AudioSource) c).clip = new AudioClip { name = f.Name, length = 1 };
		return c;
	}

	bool Set (string word) {
		string[] kv = word.Split ('=', 2);
		FieldInfo f = last.GetType ().GetField (kv [0], all);
		if (f == null)
			return false;
		object v = f.GetValue (last);
		// The field's current object decides the meaning: a label takes the text, an image a
		// sprite of that name, an object is on only for "on", and a transform takes "x,y,z" as its
		// position; other fields take an int if int-typed, else the raw string.
		if (v is Text)
			((Text) v).text = kv [1];
		else if (v is Image)
			((Image) v).sprite = new Sprite (kv [1]);
		else if (v is GameObject)
			((GameObject) v).SetActive (kv [1] == "on");
		else if (v is Transform) {
			float[] p = kv [1].Split (',').Select (float.Parse).ToArray ();
			((Transform) v).position = new Vector3 (p [0], p [1], p [2]);
		} else
			f.SetValue (last, f.FieldType == typeof (int) ? int.Parse (kv [1]) : (object) kv [1]);
		return true;
	}

	void Print (string step, List<GameObject> before) {
		log.WriteLine ("> " + step);
		foreach (MonoBehaviour s in scripts)
			Line (s.GetType ().Name, string.Concat (s.GetType ().GetFields (all).Select (f => Changed (s, f.Name, Show (f.GetValue (s))))));
		Line ("PlayerPrefs", string.Concat (Engine.prefs.Select (p => Changed (Engine.prefs, p.Key, p.Value.ToString ()))));
		List<GameObject> seen = before.Union (Engine.objects).ToList ();
		// Objects removed this step are included, so a sound played just before removal still
		// counts.
		Line ("sound", string.Concat (seen.Select (o => o.GetComponent<AudioSource> ()).Where (a => a != null && Fresh (a, a.plays) > 0).Select (a => " " + a.gameObject.name)));
		foreach (Animation a in seen.Select (o => o.GetComponent<Animation> ()).Where (a => a != null)) {
			int n = Fresh (a, a.clips.Count);
			// Only the n newest clips are printed: if the count went from 1 to 3, the last two.
			Line ("animation of " + a.gameObject.name, n > 0 ? " " + string.Join (", ", a.clips.Skip (a.clips.Count - n)) : "");
		}
		// A level change takes the place of the removed line, since loading drops every object
		// that DontDestroyOnLoad did not keep.
		if (Application.loadedLevelName != level) {
			level = Application.loadedLevelName;
			Line ("level", " " + level);
		} else {
			Line ("removed", Places (before.Except (Engine.objects)));
		}
		Line ("made", Places (Engine.objects.Except (before)));
	}

	static string Places (IEnumerable<GameObject> objects) {
		return string.Concat (objects.Select (o => " " + o.name + " at " + o.transform.position));
	}

	void Line (string head, string changes) {
		if (changes != "")
			log.WriteLine ("  " + head + ":" + changes);
	}

	string Changed (object owner, string name, string value) {
		string old;
		if (value == null || shown.TryGetValue ((owner, name), out old) && old == value)
			return "";
		shown [(owner, name)] = value;
		return " " + name + "=" + value;
	}

	// How many sounds or clips a part was asked for since the last step.
	int Fresh (object part, int count) {
		int old;
		// A part not seen before reads 0, so its first step reports its whole count.
		heard.TryGetValue (part, out old);
		heard [part] = count;
		return count - old;
	}

	static string Show (object v) {
		if (v is string)
			return "\"" + v + "\"";
		if (v is Text)
			return "\"" + ((Text) v).text + "\"";
		if (v is GameObject)
			return ((GameObject) v).active ? "on" : "off";
		if (v is Animator)
			return ((Animator) v).enabled ? "on" : "off";
		if (v is Image)
			return ((Image) v).sprite.name + " " + ((Image) v).color;
		if (v is Transform)
			return ((Transform) v).position + " scale " + ((Transform) v).localScale;
		if (v is int || v is float || v is Color)
			return v.ToString ();
		return null;
	}
}
