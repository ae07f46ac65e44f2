/*
 * Moves the levels menu from page 1 to page 2. A touch in the button box sets the shared page and
 * this slide flag, and later frames raise the menu until it reaches 0.5.
 */
using UnityEngine;

public class NextButton : MonoBehaviour {
	
	
	public Texture Prsd;
	public Texture Unprsd;
	public GameObject LevelsMenu;
	/// <summary>
	/// Shared slide flag; while it is true, the other menu buttons refuse input.
	/// </summary>
	public static bool LMMove;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (LMMove) {
			// Each frame adds 0.1, so climbing one unit takes about ten frames.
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
				if (touch.position.x > 0.83f * Screen.width && touch.position.x < 0.96f  * Screen.width && touch.position.y < 0.20f  * Screen.height && touch.position.y > 0.035f  * Screen.height && PlayButtonScript.LevelMenu == 1 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && LMMove == false && NextButton1.LMMove == false) {
					PlayButtonScript.LevelMenu = 2;
					LMMove = true;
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
	/// <summary>
	/// Holding the left button over the object starts the same slide, but without the page or
	/// slide-flag checks.
	/// </summary>
	void OnMouseOver () {
		if (Input.GetMouseButton (0)) {
			this.guiTexture.texture = Prsd;
			LMMove = true;
			PlayButtonScript.LevelMenu = 2;
		} else {
			this.guiTexture.texture = Unprsd;
		}
	}
}
