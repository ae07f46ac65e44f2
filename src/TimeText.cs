/*
 * Shows the time since the scene loaded, in tenths of a second, while mTimeC is set; also slides
 * the finish panel up to 0.5 while move is set.
 */
using UnityEngine;

public class TimeText : MonoBehaviour {
	public static bool move;
	public static bool mTimeC = true;
	public GameObject FinishGUI;
	public float mTime;
	
	void Update () {
		if (mTimeC) {
			// For example, 12.34 s becomes 123.4, which rounds to 123, giving 12.3.
			mTime = Mathf.Round (Time.timeSinceLevelLoad * 10) / 10;
		}
		
		if (move) {
			if (FinishGUI.transform.position.y < 0.5f) {
				FinishGUI.transform.position += new Vector3 (0f, 0.05f, 0f);
			} else {
				move = false;
			}
		}
	}
	
	void OnGUI () {
		guiText.text = "" + mTime;
	}
}
