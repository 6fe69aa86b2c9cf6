// Stand-in for the engine (Unity 4) itself: what the engine does between the scripts. It keeps the
// objects, calls their messages by name, runs the frame (fixed step, Update, coroutines, Invoke),
// copies objects for Instantiate, destroys at the end of the frame and loads the scenes that the
// host program (example/) registers. Host is this stand-in's own class, for example/ and tests/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float Step = 0.02f;

		static List<GameObject> objects = new List<GameObject> ();
		static List<Component> components = new List<Component> ();
		static List<Object> doomed = new List<Object> ();
		static List<Coroutine> coroutines = new List<Coroutine> ();
		static List<Invocation> invocations = new List<Invocation> ();
		static Dictionary<int, KeyValuePair<string, Action>> scenes = new Dictionary<int, KeyValuePair<string, Action>> ();
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();
		static int pendingLevel = -1;
		static bool building;

		class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public float at, repeat;
		}

		/// <summary>Every live scene object (prefabs left out) in the order it was made.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where (o => !o.destroyed && !o.isPrefab).ToList (); } }

		/// <summary>Forgets every object and scene and the engine's own state, as a fresh start does.</summary>
		public static void Reset ()
		{
			objects.Clear ();
			components.Clear ();
			doomed.Clear ();
			coroutines.Clear ();
			invocations.Clear ();
			scenes.Clear ();
			pendingLevel = -1;
			Time.Reset ();
			Input.SetTouches ();
			Physics.Reset ();
			PlayerPrefs.Reset ();
			Social.Reset ();
			Advertisements.Advertisement.Reset ();
			Kamcord.Reset ();
			GooglePlayGames.PlayGamesPlatform.Reset ();
			Soomla.Store.StoreInventory.Reset ();
			Application.loadedLevel = -1;
			Application.loadedLevelName = "";
		}

		public static void RegisterScene (int index, string name, Action build) { scenes [index] = new KeyValuePair<string, Action> (name, build); }

		/// <summary>Marks a built object and its children as an asset: out of the scene, a template for Instantiate.</summary>
		public static GameObject Prefab (GameObject go)
		{
			go.isPrefab = true;
			foreach (Transform child in go.transform)
				Prefab (child.gameObject);
			return go;
		}

		internal static void Register (GameObject go)
		{
			objects.Add (go);
			components.Add (go.transform);
		}

		internal static void Added (Component c)
		{
			components.Add (c);
			if (!building && Live (c.gameObject))
				Wake (c);
		}

		static bool Live (GameObject go) { return !go.destroyed && !go.isPrefab && go.activeInHierarchy; }

		static void Wake (Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.destroyed)
				return;
			if (!mb.awoken) {
				mb.awoken = true;
				Call (mb, "Awake");
			}
			if (mb.isEnabled && !mb.destroyed)
				Call (mb, "OnEnable");
		}

		internal static void ActiveChanged (GameObject go, bool nowActive)
		{
			if (building || go.isPrefab)
				return;
			foreach (Component c in Subtree (go).ToList ())
				if (nowActive)
					Wake (c);
				else if (c is MonoBehaviour && ((MonoBehaviour)c).awoken && ((MonoBehaviour)c).isEnabled)
					Call ((MonoBehaviour)c, "OnDisable");
		}

		internal static void EnabledChanged (Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || building || !Live (mb.gameObject))
				return;
			if (mb.isEnabled)
				Wake (mb);
			else
				Call (mb, "OnDisable");
		}

		static IEnumerable<Component> Subtree (GameObject go)
		{
			foreach (Component c in components)
				if (!c.destroyed && IsUnder (c.gameObject, go) && c.gameObject.activeInHierarchy == go.activeInHierarchy)
					yield return c;
		}

		static bool IsUnder (GameObject go, GameObject top)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
				if (t.gameObject == top)
					return true;
			return false;
		}

		// Messages --------------------------------------------------------------------------

		static MethodInfo Find (Type type, string name, bool withValue)
		{
			string key = type.FullName + "." + name + withValue;
			MethodInfo found;
			if (methods.TryGetValue (key, out found))
				return found;
			// The most derived declaration wins, private ones too, as in the engine.
			for (Type t = type; found == null && t != null && t != typeof (MonoBehaviour); t = t.BaseType) {
				MethodInfo[] declared = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where (m => m.Name == name && m.GetParameters ().Length <= 1).ToArray ();
				if (declared.Length > 0)
					found = declared.FirstOrDefault (m => m.GetParameters ().Length == (withValue ? 1 : 0)) ?? declared [0];
			}
			methods [key] = found;
			return found;
		}

		/// <summary>Whether a behaviour on the object answers the message (for the host's screen listing).</summary>
		public static bool Handles (GameObject go, string name)
		{
			return go.components.Any (c => c is MonoBehaviour && !c.destroyed && Find (c.GetType (), name, false) != null);
		}

		static object Call (MonoBehaviour mb, string name, object value = null, bool withValue = false)
		{
			MethodInfo m = Find (mb.GetType (), name, withValue);
			if (m == null)
				return null;
			// A value sent to a method with no parameter is dropped.
			object result;
			try {
				result = m.Invoke (mb, m.GetParameters ().Length == 1 ? new object[] { value } : null);
			} catch (TargetInvocationException e) {
				// As in the engine, a script's exception ends that call only; it is logged.
				Console.Error.WriteLine (e.InnerException.GetType ().Name + " in " + mb.GetType ().Name + "." + name + " on " + mb.name + ": " + e.InnerException.Message);
				Console.Error.WriteLine (e.InnerException.StackTrace);
				return null;
			}
			if (result is IEnumerator)
				StartCoroutine (mb, (IEnumerator)result);
			return result;
		}

		/// <summary>
		/// A message that no behaviour on the object answers is dropped without a word, whereas the
		/// engine's SendMessage by default logs an error when there is no receiver.
		/// </summary>
		internal static void SendMessage (GameObject go, string name, object value, bool withValue)
		{
			foreach (Component c in go.components.ToList ())
				if (c is MonoBehaviour && !c.destroyed)
					Call ((MonoBehaviour)c, name, value, withValue);
		}

		// Coroutines and Invoke -------------------------------------------------------------

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			Advance (co);
			return co;
		}

		static void Advance (Coroutine co)
		{
			coroutines.Remove (co);
			if (!co.routine.MoveNext ())
				return;
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = wait == null ? Time.time : Time.time + wait.seconds;
			coroutines.Add (co);
		}

		internal static void Invoke (MonoBehaviour owner, string method, float time, float repeat)
		{
			invocations.Add (new Invocation { owner = owner, method = method, at = Time.time + time, repeat = repeat });
		}

		// Instantiate and Destroy ------------------------------------------------------------

		internal static Object Copy (Object original, Action<Transform> place)
		{
			GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			GameObject copy = CopyTree (source, null, map);
			foreach (KeyValuePair<Object, Object> pair in map.ToList ())
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields ((Component)pair.Key, (Component)pair.Value, map);
			if (place != null)
				place (copy.transform);
			HashSet<Object> copies = new HashSet<Object> (map.Values);
			if (!building)
				foreach (Component c in components.Where (c => copies.Contains (c) && Live (c.gameObject)).ToList ())
					Wake (c);
			return map [original];
		}

		static GameObject CopyTree (GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			// The copy keeps the source's name as it is, whereas the engine's Instantiate adds
			// (Clone) to the name of the top copy.
			GameObject go = new GameObject (source.name) { tag = source.tag, selfActive = source.selfActive };
			map [source] = go;
			map [source.transform] = go.transform;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			go.transform.localScale = source.transform.localScale;
			if (parent != null) {
				go.transform.parent = parent;
				go.transform.localPosition = source.transform.localPosition;
				go.transform.localRotation = source.transform.localRotation;
			} else {
				go.transform.position = source.transform.position;
				go.transform.rotation = source.transform.rotation;
			}
			foreach (Component c in source.components)
				if (!(c is Transform) && !c.destroyed) {
					Component made = (Component)Activator.CreateInstance (c.GetType ());
					go.Attach (made);
					components.Add (made);
					map [c] = made;
				}
			foreach (Transform child in source.transform)
				CopyTree (child.gameObject, go.transform, map);
			return go;
		}

		static void CopyFields (Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour)
				((Behaviour)to).isEnabled = ((Behaviour)from).isEnabled;
			// Every instance field declared below the engine base classes is copied, private and
			// unserialized ones too, whereas the engine copies only serialized fields. Remap
			// points only single objects and arrays into the copied tree, so a List field still
			// shares the source's list, whereas the engine makes its own copy of a serialized
			// list.
			for (Type t = from.GetType (); t != typeof (MonoBehaviour) && t != typeof (Behaviour) && t != typeof (Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue (to, Remap (f.GetValue (from), map));
			to.Copied ();
		}

		static object Remap (object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (o != null && map.ContainsKey (o))
				return map [o];
			Array array = value as Array;
			if (array != null) {
				Array made = (Array)array.Clone ();
				for (int i = 0; i < made.Length; i++)
					made.SetValue (Remap (made.GetValue (i), map), i);
				return made;
			}
			return value;
		}

		internal static void Destroy (Object obj)
		{
			if ((object)obj != null && !doomed.Contains (obj))
				doomed.Add (obj);
		}

		/// <summary>Whether Destroy has been asked for this object, or its object, this frame.</summary>
		internal static bool Doomed (Component c) { return doomed.Contains (c) || doomed.Any (d => d is GameObject && IsUnder (c.gameObject, (GameObject)d)); }

		/// <summary>
		/// Sets the destroyed flags and unlinks the object, its children and their components
		/// without sending any message, so no OnDisable or OnDestroy runs, whereas the engine calls
		/// them on the behaviours it destroys. Load's scene change goes through this too.
		/// </summary>
		static void Kill (Object obj)
		{
			if (obj.destroyed)
				return;
			GameObject go = obj as GameObject;
			if (go != null) {
				foreach (Transform child in go.transform)
					Kill (child.gameObject);
				foreach (Component c in go.components)
					c.destroyed = true;
				if (go.transform.parent != null)
					go.transform.parent.children.Remove (go.transform);
				objects.Remove (go);
			}
			obj.destroyed = true;
			Component comp = obj as Component;
			if (comp != null)
				comp.gameObject.components.Remove (comp);
		}

		// The frame -------------------------------------------------------------------------

		static List<MonoBehaviour> Running ()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour> ();
			foreach (Component c in components)
				if (c is MonoBehaviour && !c.destroyed && ((MonoBehaviour)c).isEnabled && ((MonoBehaviour)c).awoken && Live (c.gameObject))
					list.Add ((MonoBehaviour)c);
			return list;
		}

		static void Each (string message)
		{
			foreach (MonoBehaviour mb in Running ())
				if (!mb.destroyed && mb.isEnabled && Live (mb.gameObject))
					Call (mb, message);
		}

		static void Starts ()
		{
			foreach (MonoBehaviour mb in Running ())
				if (!mb.started && !mb.destroyed && Live (mb.gameObject)) {
					mb.started = true;
					Call (mb, "Start");
				}
		}

		/// <summary>One frame: a fixed step of 0.02 s, then Update, coroutines, Invoke, LateUpdate, rendering, the end of the frame.</summary>
		public static void Frame ()
		{
			Time.Advance (Step);
			Starts ();
			if (Time.timeScale > 0) {
				// Exactly one fixed step runs per frame, and deltaTime is the 0.02 s step times
				// timeScale. The engine instead runs as many fixed steps as the elapsed time asks
				// for and measures deltaTime on the clock.
				Each ("FixedUpdate");
				Physics.Simulate (components);
			}
			Starts ();
			Each ("Update");
			foreach (Invocation inv in invocations.Where (i => i.at <= Time.time).ToList ()) {
				if (inv.repeat >= 0)
					inv.at += Math.Max (inv.repeat, Step);
				else
					invocations.Remove (inv);
				if (!inv.owner.destroyed && Live (inv.owner.gameObject))
					Call (inv.owner, inv.method);
			}
			invocations.RemoveAll (i => i.owner.destroyed);
			// A coroutine started during this frame's Update that yielded null has resumeAt equal
			// to Time.time, so it is advanced again here in the same frame, whereas the engine
			// resumes it in the next frame.
			foreach (Coroutine co in coroutines.Where (c => c.resumeAt <= Time.time).ToList ())
				if (co.owner.destroyed || !Live (co.owner.gameObject))
					coroutines.Remove (co);
				else
					Advance (co);
			Each ("LateUpdate");
			foreach (MonoBehaviour mb in Running ())
				if (mb.GetComponent<Camera> () != null)
					Call (mb, "OnPreRender");
			Input.EndFrame ();
			EndOfFrame ();
		}

		/// <summary>Runs frames for that much time, counted in frames, so it runs even while timeScale is 0.</summary>
		public static void Run (float seconds)
		{
			for (int i = 0; i < Math.Round (seconds / Step); i++)
				Frame ();
		}

		static void EndOfFrame ()
		{
			List<Object> now = doomed;
			doomed = new List<Object> ();
			foreach (Object o in now)
				Kill (o);
			components.RemoveAll (c => c.destroyed);
			coroutines.RemoveAll (c => c.owner.destroyed);
			if (pendingLevel >= 0) {
				int index = pendingLevel;
				pendingLevel = -1;
				Load (index);
			}
		}

		internal static void RequestLoad (int index) { pendingLevel = index; }

		static void Load (int index)
		{
			foreach (GameObject go in objects.ToList ())
				Kill (go);
			objects.Clear ();
			components.Clear ();
			coroutines.Clear ();
			invocations.Clear ();
			Application.loadedLevel = index;
			Application.loadedLevelName = scenes [index].Key;
			building = true;
			try {
				scenes [index].Value ();
			} finally {
				building = false;
			}
			foreach (Component c in components.ToList ())
				if (Live (c.gameObject))
					Wake (c);
		}
	}

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float timeScale = 1f;

		internal static void Reset ()
		{
			time = 0;
			deltaTime = 0;
			timeScale = 1f;
		}

		internal static void Advance (float step)
		{
			deltaTime = step * timeScale;
			time += deltaTime;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		/// <summary>The engine reads it from the build's player settings, which this project does not hold: a neutral placeholder.</summary>
		public static string bundleIdentifier { get { return "com.example.game"; } }

		/// <summary>Like the engine, the scene changes at the end of the frame.</summary>
		public static void LoadLevel (int index) { Host.RequestLoad (index); }
		/// <summary>
		/// Queues the same end-of-frame load as LoadLevel and returns nothing, whereas the engine's
		/// LoadLevelAsync loads in the background and returns an AsyncOperation.
		/// </summary>
		public static void LoadLevelAsync (int index) { Host.RequestLoad (index); }

		/// <summary>No browser here: prints the address.</summary>
		public static void OpenURL (string url) { Console.WriteLine ("OpenURL: " + url); }
	}
}
