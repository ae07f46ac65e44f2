using UnityEngine;

public class BallShadow : MonoBehaviour {
	
	public GameObject Ball;
	
	// Use this for initialization
	void Start () {
		transform.position = new Vector3 (Ball.transform.position.x, Ball.transform.position.y, Ball.transform.position.z);
	
	}
	
	// Update is called once per frame
	void Update () {
		// Copies the ball position every frame, so it never lags by more than one frame.
		transform.position = new Vector3 (Ball.transform.position.x, Ball.transform.position.y, Ball.transform.position.z);
	}
}
