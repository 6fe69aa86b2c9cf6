// Stand-in for the engine's (Unity 4) object model: Object, GameObject, Component, Transform,
// Behaviour and MonoBehaviour. The frame, messages and scenes that drive them are in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool Dead (Object o) { return (object)o == null || o.destroyed; }
		public static bool operator == (Object a, Object b) { return Dead (a) || Dead (b) ? Dead (a) && Dead (b) : ReferenceEquals (a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return !Dead (o); }
		public override bool Equals (object o) { return o is Object ? this == (Object)o : base.Equals (o); }
		public override int GetHashCode () { return base.GetHashCode (); }

		public static Object Instantiate (Object original) { return Host.Copy (original, null); }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			return Host.Copy (original, t => { t.position = position; t.rotation = rotation; });
		}

		/// <summary>Destroys at the end of the frame, as the engine does.</summary>
		public static void Destroy (Object obj) { Host.Destroy (obj); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool selfActive = true;
		internal bool isPrefab;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject () : this ("New Game Object") { }

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			Attach (transform);
			Host.Register (this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return selfActive; } }
		public bool activeInHierarchy { get { return selfActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool value)
		{
			if (value == selfActive)
				return;
			bool was = activeInHierarchy;
			selfActive = value;
			if (was != activeInHierarchy)
				Host.ActiveChanged (this, !was);
		}

		internal void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			Attach (c);
			Host.Added (c);
			return c;
		}

		public Component GetComponent (Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType (c))
					return c;
			return null;
		}

		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof (T)); }

		public T GetComponentInChildren<T> () where T : Component
		{
			if (!activeInHierarchy)
				return null;
			T found = GetComponent<T> ();
			foreach (Transform child in transform.children)
				if (found == null)
					found = child.gameObject.GetComponentInChildren<T> ();
			return found;
		}

		/// <summary>
		/// Only whole names are compared here, while Unity's GameObject.Find also accepts a path
		/// with slashes.
		/// </summary>
		public static GameObject Find (string name)
		{
			foreach (GameObject go in Host.Objects)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			foreach (GameObject go in Host.Objects)
				if (go.tag == tag && go.activeInHierarchy)
					return go;
			return null;
		}

		public void SendMessage (string methodName) { Host.SendMessage (this, methodName, null, false); }
		public void SendMessage (string methodName, object value) { Host.SendMessage (this, methodName, value, true); }
		/// <summary>No receiver is ever required here.</summary>
		public void SendMessage (string methodName, SendMessageOptions options) { SendMessage (methodName); }

		// The Unity 4 shortcut properties.
		public Animation animation { get { return GetComponent<Animation> (); } }
		public Collider collider { get { return GetComponent<Collider> (); } }
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		public T GetComponentInChildren<T> () where T : Component { return gameObject.GetComponentInChildren<T> (); }
		public void SendMessage (string methodName) { gameObject.SendMessage (methodName); }
		public void SendMessage (string methodName, object value) { gameObject.SendMessage (methodName, value); }
		public void SendMessage (string methodName, SendMessageOptions options) { gameObject.SendMessage (methodName); }

		// The Unity 4 shortcut properties.
		public Camera camera { get { return GetComponent<Camera> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Collider collider { get { return GetComponent<Collider> (); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }

		/// <summary>Called on the copy after Instantiate has copied the fields.</summary>
		internal virtual void Copied () { }
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null)
					parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null)
					value.children.Add (this);
				position = p;
				rotation = r;
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Vector3 position {
			// Parent scale is ignored here. Unity scales localPosition by the parents' scale
			// before rotating it, so the two differ whenever a parent's localScale is not one.
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Rotate (Vector3 eulerAngles) { localRotation = localRotation * Quaternion.Euler (eulerAngles); }
		public void Translate (Vector3 translation) { position += rotation * translation; }
		public void LookAt (Vector3 worldPosition) { rotation = Quaternion.LookRotation (worldPosition - position); }
		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }

		/// <summary>
		/// Only the exact name of a direct child is compared, while Unity's FindChild also accepts
		/// a path with slashes to reach deeper children.
		/// </summary>
		public Transform FindChild (string name)
		{
			foreach (Transform child in children)
				if (child.name == name)
					return child;
			return null;
		}

		public IEnumerator GetEnumerator () { return new List<Transform> (children).GetEnumerator (); }
	}

	public class Behaviour : Component
	{
		internal bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (value == isEnabled)
					return;
				isEnabled = value;
				Host.EnabledChanged (this);
			}
		}
	}

	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal float resumeAt;
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine (IEnumerator routine) { return Host.StartCoroutine (this, routine); }
		public void Invoke (string methodName, float time) { Host.Invoke (this, methodName, time, -1f); }
		public void InvokeRepeating (string methodName, float time, float repeatRate) { Host.Invoke (this, methodName, time, repeatRate); }
		public static void print (object message) { Debug.Log (message); }
	}
}
