/*
 * Loads the next scene in build order when the button area is touched after the level is passed
 * and the finish panel has stopped sliding.
 */
using UnityEngine;

public class NextLevel : MonoBehaviour {
	
	
	public Texture Prsd;
	public Texture Unprsd;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		audio.clip = null;
	}
	
	// Update is called once per frame
	void Update () {
		if (SphereMoving.Passed == true) {
			if (TimeText.move == false) {
				int i = 0;
				while (i < Input.touchCount) {
					Touch touch = Input.GetTouch(i);
					// The box runs to the right screen edge; for example, on a 1000-pixel-wide
					// screen x must be above 800.
					if (touch.position.x > 0.80f * Screen.width && touch.position.x < 1  * Screen.width && touch.position.y < 0.28f  * Screen.height && touch.position.y > 0.05f  * Screen.height) {
						
						
						Application.LoadLevel(Application.loadedLevel + 1);
						
						this.guiTexture.texture = Prsd;
						
						audio.clip = Click;
						audio.Play ();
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
