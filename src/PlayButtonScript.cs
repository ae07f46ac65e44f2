using UnityEngine;

public class PlayButtonScript : MonoBehaviour {
	
	public Texture Prsd;
	public Texture Unprsd;
	public GameObject LevelsMenu;
	public static bool LMMove;
	public static int LevelMenu;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		// Time scale and the menu page are global across scenes. Resetting them keeps values carried
		// over from a level from freezing the menu or leaving it on a hidden page.
		Time.timeScale = 1;
		LevelMenu = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// On Android the back button reports as Escape.
		if (Input.GetKey(KeyCode.Escape)) {
			Application.Quit();
		}
		// Slides the menu up 0.1 units per frame until y reaches 0.5. Touches are ignored while it
		// moves.
		if (LMMove) {
			if (LevelsMenu.transform.position.y < 0.5) {
				LevelsMenu.transform.position += new Vector3(0f, 0.1f, 0f);
			} 
			else {
				LMMove = false;
			}
		} 
		else {
			int i = 0;
			while (i < Input.touchCount) {
				Touch touch = Input.GetTouch(i);
				// Play responds only on the first page, and only when no slide is running
				// anywhere.
				if (LevelMenu == 0) {
					if (touch.position.x > 0.4f * Screen.width && touch.position.x < 0.6f  * Screen.width && touch.position.y < 0.83f  * Screen.height && touch.position.y > 0.56f  * Screen.height && LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && NextButton1.LMMove == false) {
						LMMove = true;
						this.guiTexture.texture = Prsd;
						LevelMenu = 1;
						audio.clip = Click;
						audio.Play ();
					}
					else {
						this.guiTexture.texture = Unprsd;
					}
				}
				else {
					// On the other pages the button always shows unpressed.
					this.guiTexture.texture = Unprsd;
				}
				++i;
			}
		}
	}
	void OnMouseOver () {
		if (Input.GetMouseButton (0)) {
			this.guiTexture.texture = Prsd;
			LMMove = true;
			LevelMenu = 1;
		} 
		else {
			this.guiTexture.texture = Unprsd;
		}
	}
}
