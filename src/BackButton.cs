/*
 * Runs one button of a paged level menu. A touch inside its screen region moves the shared page
 * number in PlayButtonScript from 1 to 0 and starts sliding LevelsMenu downward. A touch counts
 * only while no other menu button reports a slide in progress. Each frame either advances a
 * running slide or scans touches, never both. The static LMMove flag is read by the other menu
 * buttons and the level tiles, which ignore input while it is set.
 */
using UnityEngine;

public class BackButton : MonoBehaviour
{
    public GameObject LevelsMenu;

    /// <summary>
    /// Set when a slide starts and cleared by Update once LevelsMenu is at y -1 or below. It is
    /// static, so every script sees it and one slide blocks all other menu input.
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
            // The menu moves 0.1 units per frame with no time scaling, so one unit of travel takes
            // about ten frames and the slide speed follows the frame rate.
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

                // The hit region is x from 43% to 56% of the screen width and y from 3.2% to 20.5%
                // of the height, measured from the bottom-left. On a 1000×600 screen that is x 430
                // to 560 and y about 19 to 123.
                if (touch.position.x > (0.43f * Screen.width) & touch.position.x < (0.56f * Screen.width))
                {
                    if (touch.position.y < (0.205f * Screen.height))
                    {
                        if (touch.position.y > (0.032f * Screen.height))
                        {
                            // A press is taken only on page 1 and when no menu slide is running, so
                            // two slides never start together.
                            if (PlayButtonScript.LevelMenu == 1 && PlayButtonScript.LMMove == false && LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false)
                            {
                                // NextButton1's flag is checked here on its own; if that slide is
                                // running, the press is refused and the button shows as unpressed.
                                if(NextButton1.LMMove == false)
                                {
                                    PlayButtonScript.LevelMenu = 0;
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

                else
                {
                    // Each touch overwrites the texture, so with several touches the texture ends
                    // at what the last touch in the loop set.
                    guiTexture.texture = Unprsd;
                }
            }
        }
	}

    /// <summary>
    /// A held mouse button over the collider sets menu page 0 and starts the slide, but does not
    /// change the texture.
    /// </summary>
    void OnMouseOver()
    {
        // This mouse path checks neither the current page nor the other buttons' flags.
        if (Input.GetMouseButton(0) && LMMove == false)
        {
            PlayButtonScript.LevelMenu = 0;
            LMMove = true;
        }
    }
}
