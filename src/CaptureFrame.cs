using UnityEngine;


// CaptureFrame() belongs on any game object that needs to update the video stream in response to
// a change in a scene, between button clicks, etc.
//
// This will perform the OnPreRender() anytime a game object has this script attached to it, then
// update the Kamcord stream in response.

public class CaptureFrame : MonoBehaviour {

  /// <summary>
  /// Unity sends this only to objects with a Camera, before each render.
  /// </summary>
  void OnPreRender() {
    Kamcord.CaptureFrame();
  }
}
