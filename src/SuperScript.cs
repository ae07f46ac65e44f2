/*
 * Counts a per-frame timer down from 400, pushing the rigidbody down at the start and up whenever
 * it reaches zero.
 */
using UnityEngine;

public class SuperScript : MonoBehaviour {

	public float timer;
	
	private void Start(){
		timer = 400;
	}
	
	private void Update(){	
		if(timer == 400){
			rigidbody.AddForce(Vector3.down);
		}
		if(timer == 0){
			rigidbody.AddForce(Vector3.up);
			// The decrement below runs in this same frame, so the timer ends the frame at 399.
			timer = timer + 400;	
		}
		if(timer > 0){
			timer--;
		}
	}

	private void OnGUI(){
	}

}
