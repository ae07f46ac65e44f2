using UnityEngine;

public class BallLightObj : MonoBehaviour {
	
	public GameObject Ball;
	
	// Use this for initialization
	void Start () {
		// Starts 100 above the ball, then every frame holds it 60 above.
		transform.position = new Vector3 (Ball.transform.position.x, Ball.transform.position.y + 100f, Ball.transform.position.z);
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3 (Ball.transform.position.x, Ball.transform.position.y + 60f, Ball.transform.position.z);
	}
}
