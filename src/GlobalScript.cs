/*
 * Has empty Start and Update, so attaching it adds no behaviour.
 */
using UnityEngine;

public class GlobalScript : MonoBehaviour {
	void Start () {

	}
	
	void Update () {
		
	}
}
