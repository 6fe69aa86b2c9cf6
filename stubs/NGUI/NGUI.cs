// Stand-in for the NGUI interface kit: labels, sprites, floating HUD texts, and the tap on a
// control as NGUI's camera delivers it. Nothing is drawn; the host reads the values.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public Color color = Color.white;
}

public class UISprite : MonoBehaviour
{
	public float fillAmount = 1f;
	public Color color = Color.white;
}

/// <summary>Floating texts: keeps what it was asked to show.</summary>
public class HUDText : MonoBehaviour
{
	public List<string> shown = new List<string> ();

	public void Add (object text, Color color, float stayDuration) { shown.Add (text.ToString ()); }

	internal override void Copied () { shown = new List<string> (); }
}

/// <summary>The root that HUD texts are added under; its Awake makes it the one.</summary>
public class HUDRoot : MonoBehaviour
{
	public static GameObject go;

	void Awake () { go = gameObject; }
}

public static class NGUITools
{
	public static GameObject AddChild (GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate (prefab);
		if (parent != null) {
			go.transform.parent = parent.transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localRotation = Quaternion.identity;
		}
		return go;
	}
}

/// <summary>NGUI's camera as far as a tap goes: the control under the finger gets OnPress(true),
/// OnPress(false) and OnClick, only while it is active and its collider, where it has one, is enabled.</summary>
public static class UICamera
{
	public static bool Tap (GameObject control)
	{
		if (control == null || !control.activeInHierarchy || control.GetComponent<Collider> () != null && !control.GetComponent<Collider> ().enabled)
			return false;
		control.SendMessage ("OnPress", true);
		control.SendMessage ("OnPress", false);
		control.SendMessage ("OnClick");
		return true;
	}
}
