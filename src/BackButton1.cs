/*
 * Runs the menu button that steps the shared PlayButtonScript page from 2 back to 1. It follows
 * the same pattern as the other back buttons: while its static LMMove is set, Update slides
 * LevelsMenu down until y reaches -1. Otherwise Update tests each touch against a region near the
 * lower-left of the screen. A touch counts only if page 2 is showing and none of the six menu
 * slide flags is set.
 */
using UnityEngine;

public class BackButton1 : MonoBehaviour
{
    public GameObject LevelsMenu;

    /// <summary>
    /// Static so the other buttons and level tiles can see that this slide is running and hold off
    /// their own input.
    /// </summary>
    public static bool LMMove;

    public Texture Prsd;
    public Texture Unprsd;
    public AudioClip Click;

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {    
        if(LMMove)
        {
            // The menu drops 0.1 units per frame until it is at or below y -1, so one unit of
            // travel takes about ten frames.
            if (LevelsMenu.transform.position.y > -1)
            {
                LevelsMenu.transform.position -= new Vector3(0, 0.1f, 0);
            }

            else
            {
                LMMove = false;
            }
        }

        else
        { 
            int count = Input.touchCount;
            for (int i = 0; i < count; i++)
            {
                Touch touch = Input.GetTouch(i);

                // The hit region is x from 1% to 14% of the width and y from 3.2% to 20.5% of the
                // height. On a 1000×600 screen that is x 10 to 140 and y about 19 to 123.
                if (touch.position.x > (0.01f * Screen.width) & touch.position.x < (0.14f * Screen.width))
                {
                    if (touch.position.y < (0.205f * Screen.height))
                    {
                        if (touch.position.y > (0.032f * Screen.height))
                        {
                            if (PlayButtonScript.LevelMenu == 2 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && NextButton1.LMMove == false)
                            {
                                PlayButtonScript.LevelMenu = 1;
                                LMMove = true;

                                guiTexture.texture = Prsd;
                                guiTexture.audio.clip = Click;
                                guiTexture.audio.Play();
                            }

                            else
                            {
                                guiTexture.texture = Unprsd;
                            }
                        }

                        else
                        {
                            guiTexture.texture = Unprsd;
                        }
                    }

                    else
                    {
                        guiTexture.texture = Unprsd;
                    }                
                }

                else
                {
                    guiTexture.texture = Unprsd;
                }
            }
        }
	}

    /// <summary>
    /// A mouse press steps back to page 1 and starts the slide.
    /// </summary>
    void OnMouseOver()
    {
        // No page or other-button checks here, unlike the touch path, so a held mouse button over
        // the collider sets page 1 from any page.
        if (Input.GetMouseButton(0) && LMMove == false)
        {
            PlayButtonScript.LevelMenu = 1;
            LMMove = true;
        }
    }
}
