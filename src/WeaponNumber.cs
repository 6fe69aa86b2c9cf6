/*
 * Attaches a public integer weaponNumber to a GameObject, editable in the Inspector.
 */
using UnityEngine;

public class WeaponNumber : MonoBehaviour {

	public int weaponNumber;
}
