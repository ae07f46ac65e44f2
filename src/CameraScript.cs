/*
 * Makes the camera follow the target from a fixed offset above and behind it.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {
	public GameObject target;
	
	// Use this for initialization
	void Start () {
		transform.position = new Vector3 (target.transform.position.x, target.transform.position.y + 30, target.transform.position.z - 45);
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		camera.nearClipPlane = 1;
	}
	
	// Update is called once per frame
	void Update () {
		// The height here is 32 rather than the 30 set in Start, so the first frame lifts the
		// camera by two units.
		transform.position = new Vector3 (target.transform.position.x, target.transform.position.y + 32, target.transform.position.z - 45);
	}
}
