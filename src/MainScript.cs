/*
 * Casts a ray from the main camera through the point where the first touch began, and plays a
 * camera animation chosen by the name of the object hit.
 */
using UnityEngine;

public class MainScript : MonoBehaviour {
	
	private RaycastHit hit;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.touchCount > 0) {
			Touch touch = Input.GetTouch(0);
			// Only the Began phase counts, so a held finger triggers once.
			if (touch.phase == TouchPhase.Began) {
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				if (Physics.Raycast(ray, out hit)) {
					if (hit.collider.gameObject.name == "Play") {
						Debug.Log("WORKS!");
						
						Camera.main.animation.animation.Play ("CameraAnim2");
					}
					if (hit.collider.gameObject.name == "Options") {
						Camera.main.animation.animation.Play ("CameraAnim1");
						Debug.Log("OPTIONS!");
					}
				}
			}
		}
	}
}
