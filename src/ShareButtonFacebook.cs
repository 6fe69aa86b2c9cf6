/*
 * On click, enables the FaceBookSharing component on this same object.
 */
using UnityEngine;

public class ShareButtonFacebook : MonoBehaviour {

	void OnClick(){
		GetComponent<FaceBookSharing> ().enabled = true;
	}

}
