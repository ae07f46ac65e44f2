/*
 * Sets the object's rotation to one fixed value every frame.
 */
using UnityEngine;

public class Sky : MonoBehaviour {
	void Start () {

	}
	
	void Update () {
		transform.rotation = new Quaternion (0f, 2f, 0f, 0f);
	}
}
