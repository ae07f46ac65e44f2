using UnityEngine;

public class BallBlobLight : MonoBehaviour {
	
	public GameObject Ball;
	
	// Use this for initialization
	void Start () {
		transform.position = new Vector3 (Ball.transform.position.x, 5000f, Ball.transform.position.z);
	
	}
	
	// Update is called once per frame
	void Update () {
		// Follows the ball in x and z at a fixed height of 5000, whatever the ball's height.
		transform.position = new Vector3 (Ball.transform.position.x, 5000f, Ball.transform.position.z);
	}
}
