using UnityEngine;

public class BallLight : MonoBehaviour {
	
	public GameObject Ball;
	
	// Use this for initialization
	void Start () {
		// A point light with range 100, placed at 40 above the ball, reaches down to it.
		light.intensity = 0.5f;
		
		light.range = 100f;
		light.type = LightType.Point;
		transform.position = new Vector3 (Ball.transform.position.x, Ball.transform.position.y, Ball.transform.position.z);
	
	}
	
	// Update is called once per frame
	void Update () {
		// The Start position sits on the ball; from the first frame on, the light is held 40 above
		// it.
		transform.position = new Vector3 (Ball.transform.position.x, Ball.transform.position.y + 40f, Ball.transform.position.z);
	}
}
