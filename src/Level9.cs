/*
 * Loads scene 10 when this level button is touched, as long as the level is unlocked and the
 * levels menu is resting on page 1.
 */
using UnityEngine;

public class Level9 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		int i = 0;
		while (i < Input.touchCount) {
			Touch touch = Input.GetTouch(i);
			// Every menu slide flag must be clear, so taps during a slide are ignored.
			if (touch.position.x > 0.85f * Screen.width && touch.position.x < 0.95f * Screen.width && touch.position.y > 0.42f * Screen.height && touch.position.y < 0.62f * Screen.height && PlayButtonScript.LevelMenu == 1 && !PlayButtonScript.LMMove && !BackButton.LMMove && !BackButton1.LMMove && !BackButton2.LMMove && !NextButton.LMMove && !NextButton1.LMMove && PlayerPrefs.GetInt ("lv9u") == 1) {
				Application.LoadLevel (10);
				guiTexture.color = new Color(0.8f, 0.525f, 0.5f, 1f);
			}
			++i;
		}
		// A stored 0 marks the level as locked, which shows the button in black.
		if (PlayerPrefs.GetInt ("lv9u") == 0) {
			guiTexture.color = Color.black;
		}
	}
}
