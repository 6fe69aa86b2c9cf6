/*
 * Button component with empty Start and OnClick handlers, so clicking has no effect.
 */
using UnityEngine;

public class ShareVideoButton : MonoBehaviour {

	void Start () {
	
	}

	void OnClick(){
	}
}
