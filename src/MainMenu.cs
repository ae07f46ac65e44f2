/*
 * Sends the player back to scene 0 when the button area is touched after the ball has died or
 * passed the level, and the finish panel has stopped sliding.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	
	
	public Texture Prsd;
	public Texture Unprsd;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		// Clearing the clip keeps the source silent until a press assigns the click sound.
		audio.clip = null;
	}
	
	// Update is called once per frame
	void Update () {
		if (SphereMoving.Dead || SphereMoving.Passed) {
			if (TimeText.move == false) {
				int i = 0;
				while (i < Input.touchCount) {
					Touch touch = Input.GetTouch(i);
					if (touch.position.x > 0.4f * Screen.width && touch.position.x < 0.6f  * Screen.width && touch.position.y < 0.28f  * Screen.height && touch.position.y > 0.05f  * Screen.height) {
						
						
						Application.LoadLevel(0);
						
						this.guiTexture.texture = Prsd;
						audio.clip = Click;
						audio.Play ();
						
						Application.LoadLevel(0);
						
					}
					else {
						this.guiTexture.texture = Unprsd;
					}
					++i;
				}
			}
		}
		
	}
}
