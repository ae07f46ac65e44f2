/*
 * Shows the final score once the timer stops, as the shared score plus 100 points per second under
 * SphereMoving.StTime.
 */
using UnityEngine;

public class TotalScore : MonoBehaviour {
	public static bool move;
	public static bool mTimeC = true;
	public float mTime;
	
	void Update () {
		if (mTimeC) {
			mTime = Mathf.Round (Time.timeSinceLevelLoad * 10) / 10;
		}
	}
	
	void OnGUI () {
		// For example, a score of 500, StTime 30 and time 25.5 give 950; the text shows 0 while
		// the timer runs or if the result is negative.
		if (Mathf.Round (SphereMoving.Score + (SphereMoving.StTime - mTime)*100) >= 0 && mTimeC == false) {
			guiText.text = "" + Mathf.Round (SphereMoving.Score + (SphereMoving.StTime - mTime)*100);
		}
		else {
			guiText.text = "0";
		}
	}
}
