/*
 * Once the lv9p flag is 1, shows the saved lv9ts value rounded, or 0 if it is not positive.
 */
using UnityEngine;

public class Text9 : MonoBehaviour {

	void OnGUI () {
		if (PlayerPrefs.GetInt ("lv9p") == 1) {
			if (PlayerPrefs.GetFloat("lv9ts") > 0) {
				guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv9ts"));
			} else {
				guiText.text = "0";
			}
		}
	}
}
