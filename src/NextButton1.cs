/*
 * Moves the levels menu from page 2 to page 3 in the same way as the first next button, but it is
 * polled in FixedUpdate, so the menu steps at the physics rate instead of once per frame.
 */
using UnityEngine;

public class NextButton1 : MonoBehaviour {
	
	
	public Texture Prsd;
	public Texture Unprsd;
	public GameObject LevelsMenu;
	public static bool LMMove;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// A mouse hold sets page 3 and starts the slide without checking the current page.
	/// </summary>
	void OnMouseOver () {
		if (Input.GetMouseButton (0)) {
			PlayButtonScript.LevelMenu = 3;
			this.guiTexture.texture = Prsd;
			LMMove = true;
		} else {
			this.guiTexture.texture = Unprsd;
		}
	}
	
	void FixedUpdate () {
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
				// Requires page 2 and every slide flag clear, so the tap that brought the menu to
				// page 2 cannot also advance it while that slide is still running.
				if (touch.position.x > 0.83f * Screen.width && touch.position.x < 0.96f  * Screen.width && touch.position.y < 0.20f  * Screen.height && touch.position.y > 0.035f  * Screen.height && PlayButtonScript.LevelMenu == 2 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && LMMove == false ) {
					PlayButtonScript.LevelMenu = 3;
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
}
