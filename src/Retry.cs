/*
 * Drives the death panel and restarts the current scene. While the shared move flag is set, the
 * panel rises 0.05 per frame up to 0.5, and after death a touch in the middle box reloads the
 * scene.
 */
using UnityEngine;

public class Retry : MonoBehaviour {
	
	/// <summary>
	/// Update only clears this flag; the panel rises while it is true.
	/// </summary>
	public static bool move;
	public Texture Prsd;
	public Texture Unprsd;
	public GameObject DeathGUI;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		audio.clip = null;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (move) {
			if (DeathGUI.transform.position.y < 0.5f) {
				DeathGUI.transform.position += new Vector3(0f, 0.05f, 0f);
			}
			else {
				move = false;
			}
		}
		
		if (SphereMoving.Dead == true) {
			if (TimeText.move == false) {
				int i = 0;
				while (i < Input.touchCount) {
					Touch touch = Input.GetTouch(i);
					if (touch.position.x > 0.4f * Screen.width && touch.position.x < 0.6f  * Screen.width && touch.position.y < 0.64f  * Screen.height && touch.position.y > 0.4f  * Screen.height) {
						this.guiTexture.texture = Prsd;
						Application.LoadLevel(Application.loadedLevel);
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
	/// <summary>
	/// A mouse click over the object reloads the scene without checking for death.
	/// </summary>
	void OnMouseOver () {
		if (Input.GetMouseButtonDown(0)) {
			Application.LoadLevel (Application.loadedLevel);
		}
	}
}
