// Stand-in for the engine's (Unity 4) modules that the scripts call: Debug, PlayerPrefs, Input,
// physics (sphere triggers), camera, light, animation, audio (printed: no audio device here),
// sprites, GUIText and the small value types beside them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
		public static void DrawLine (Vector3 start, Vector3 end, Color color) { }
	}

	/// <summary>Kept in a plain text file of key=value lines, read at first use and written on every change.
	/// Its path is the environment variable PLAYERPREFS_FILE, by default a file in the user's home folder.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;

		public static string Path {
			get {
				string path = Environment.GetEnvironmentVariable ("PLAYERPREFS_FILE");
				return string.IsNullOrEmpty (path) ? System.IO.Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".archery-playerprefs") : path;
			}
		}

		static Dictionary<string, int> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, int> ();
					if (File.Exists (Path))
						foreach (string line in File.ReadAllLines (Path)) {
							int eq = line.LastIndexOf ('=');
							if (eq > 0)
								values [line.Substring (0, eq)] = int.Parse (line.Substring (eq + 1));
						}
				}
				return values;
			}
		}

		internal static void Reset () { values = null; }

		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue) { int v; return Values.TryGetValue (key, out v) ? v : defaultValue; }
		public static bool HasKey (string key) { return Values.ContainsKey (key); }

		public static void SetInt (string key, int value)
		{
			Values [key] = value;
			Save ();
		}

		public static void Save () { File.WriteAllLines (Path, Values.Select (p => p.Key + "=" + p.Value)); }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode { None, Escape, X }

	/// <summary>What the player does is set by the host for the frames it runs.</summary>
	public static class Input
	{
		static Touch[] current = new Touch[0];
		static float scroll;
		static KeyCode keyDown;

		public static Touch[] touches { get { return (Touch[])current.Clone (); } }
		public static int touchCount { get { return current.Length; } }
		public static Touch GetTouch (int index) { return current [index]; }
		public static float GetAxis (string axisName) { return axisName == "Mouse ScrollWheel" ? scroll : 0f; }
		/// <summary>True while a finger is down, as the engine simulates the mouse with touches.</summary>
		public static bool GetMouseButton (int button) { return button == 0 && current.Length > 0; }
		public static bool GetKeyDown (KeyCode key) { return key != KeyCode.None && key == keyDown; }

		/// <summary>The touches of the frames to come, until set again; none lifts every finger.</summary>
		public static void SetTouches (params Touch[] touches) { current = touches; }
		/// <summary>The wheel's turn in the next frame only.</summary>
		public static void SetScroll (float value) { scroll = value; }
		/// <summary>A key pressed in the next frame only.</summary>
		public static void SetKeyDown (KeyCode key) { keyDown = key; }

		internal static void EndFrame ()
		{
			scroll = 0f;
			keyDown = KeyCode.None;
		}
	}

	public struct LayerMask
	{
		public int value;
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		internal Rigidbody attachedRigidbody {
			get {
				for (Transform t = transform; t != null; t = t.parent)
					if (t.gameObject.GetComponent<Rigidbody> () != null)
						return t.gameObject.GetComponent<Rigidbody> ();
				return null;
			}
		}
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3 (0, -9.81f, 0);
		static HashSet<Tuple<Collider, Collider>> ignored = new HashSet<Tuple<Collider, Collider>> ();
		static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>> ();

		internal static void Reset ()
		{
			ignored.Clear ();
			touching.Clear ();
		}

		/// <summary>No geometry to cast against here: every ray misses.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit ();
			return false;
		}

		public static void IgnoreCollision (Collider a, Collider b)
		{
			if (a != null && b != null) {
				ignored.Add (Tuple.Create (a, b));
				ignored.Add (Tuple.Create (b, a));
			}
		}

		/// <summary>Each fixed step: two enabled sphere colliders on live objects, one at least a trigger and one at
		/// least with a rigidbody, that begin to overlap each get OnTriggerEnter with the other.</summary>
		internal static void Simulate (IEnumerable<Component> all)
		{
			List<SphereCollider> live = all.OfType<SphereCollider> ().Where (c => !c.destroyed && c.enabled && !c.gameObject.isPrefab && c.gameObject.activeInHierarchy).ToList ();
			HashSet<Tuple<Collider, Collider>> now = new HashSet<Tuple<Collider, Collider>> ();
			for (int i = 0; i < live.Count; i++)
				for (int j = i + 1; j < live.Count; j++) {
					SphereCollider a = live [i], b = live [j];
					if (!(a.isTrigger || b.isTrigger) || a.attachedRigidbody == null && b.attachedRigidbody == null)
						continue;
					Tuple<Collider, Collider> pair = Tuple.Create ((Collider)a, (Collider)b);
					if (ignored.Contains (pair) || Vector3.Distance (a.transform.position, b.transform.position) >= a.radius + b.radius)
						continue;
					now.Add (pair);
					if (touching.Contains (pair) || Host.Doomed (a) || Host.Doomed (b) || !a.enabled || !b.enabled)
						continue;
					a.gameObject.SendMessage ("OnTriggerEnter", b);
					if (!b.destroyed)
						b.gameObject.SendMessage ("OnTriggerEnter", a);
				}
			touching = now;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float orthographicSize = 5f;
		public bool isOrthoGraphic;

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main {
			get {
				GameObject go = GameObject.FindGameObjectWithTag ("MainCamera");
				return go == null ? null : go.GetComponent<Camera> ();
			}
		}
	}

	public enum LightType { Spot, Directional, Point }

	public class Light : Behaviour
	{
		public LightType type;
		public float intensity = 1f;
	}

	public class AnimationState
	{
		public string name;
		public float length;
		public float speed = 1f;
		internal float startedAt = float.NegativeInfinity;
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();

		public AnimationState this [string name] { get { AnimationState s; return states.TryGetValue (name, out s) ? s : null; } }

		/// <summary>The stand-in's way to give the object a clip: its name and length in seconds.</summary>
		public void AddState (string name, float length) { states [name] = new AnimationState { name = name, length = length }; }

		public bool Play (string name)
		{
			AnimationState s = this [name];
			if (s == null)
				return false;
			foreach (AnimationState other in states.Values)
				other.startedAt = float.NegativeInfinity;
			s.startedAt = Time.time;
			return true;
		}

		/// <summary>Playing while the clip's length of game time, at its speed, has not passed.</summary>
		public bool IsPlaying (string name)
		{
			AnimationState s = this [name];
			return s != null && (Time.time - s.startedAt) * s.speed < s.length;
		}

		internal override void Copied ()
		{
			Dictionary<string, AnimationState> copy = new Dictionary<string, AnimationState> ();
			foreach (AnimationState s in states.Values)
				copy [s.name] = new AnimationState { name = s.name, length = s.length, speed = s.speed };
			states = copy;
		}
	}

	public class Animator : Behaviour
	{
		public float speed = 1f;
	}

	public class AudioClip : Object
	{
		public AudioClip () { }
		public AudioClip (string name) { this.name = name; }
	}

	/// <summary>No audio device here: what would sound is printed.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			if (!mute)
				Console.WriteLine ("Sound: " + (clip == null ? "(none)" : clip.name) + " on " + name);
		}

		public void Stop () { isPlaying = false; }

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { Console.WriteLine ("Sound: " + (clip == null ? "(none)" : clip.name)); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class Font : Object
	{
	}

	public static class Handheld
	{
		public static void Vibrate () { Console.WriteLine ("Vibrate"); }
	}
}
