/*
 * Shows the shared score as text with leading zeros, rebuilt on every GUI pass.
 */
using UnityEngine;

public class GUIText : MonoBehaviour {
	public GameObject Ball;
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	
	public void OnGUI () {
		if (SphereMoving.Score == 0) {
			guiText.text = "00000";
		} else if (SphereMoving.Score > 0 && SphereMoving.Score < 1000) {
			// For example, a score of 250 becomes "00250".
			guiText.text = "00" + SphereMoving.Score;
		} else if (SphereMoving.Score >= 1000 && SphereMoving.Score < 10000) {
			guiText.text = "0" + SphereMoving.Score;
		} else if (SphereMoving.Score >= 10000) {
			guiText.text = "" + SphereMoving.Score;
		}
	}
}
