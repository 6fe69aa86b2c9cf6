using UnityEngine;

/// <summary>
/// Start is empty, so adding this component does nothing at runtime.
/// </summary>
public class ChartBoostAdsImp : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

}
