/*
 * Makes a level tile that loads scene 1 when touched. A touch counts only while the shared menu
 * page is 1 and no menu slide flag is set. Unlike the later tiles, it has no unlock check, so it
 * is always playable.
 */
using UnityEngine;

public class Level0 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
        int count = Input.touchCount;
        for (int i = 0; i < count; i++)
        {
            Touch touch = Input.GetTouch(i);

            // The region is x from 5% to 15% of the width and y from 75% to 97% of the height,
            // near the top-left. On a 1000×600 screen that is x 50 to 150 and y 450 to 582.
            if (touch.position.x > (0.05f * Screen.width) & touch.position.x < (0.15f * Screen.width))
            {
                if (touch.position.y > (0.75f * Screen.height))
                {
                    if (touch.position.y < (0.97f * Screen.height))
                    {
                        if (PlayButtonScript.LevelMenu == 1 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && NextButton1.LMMove == false)
                        {
                            Application.LoadLevel(1);

                            guiTexture.color = new Color(0.8f, 0.525f, 0.5f, 1);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Mouse clicks load scene 1 without the page or slide checks the touch path uses.
    /// </summary>
    void OnMouseOver()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Application.LoadLevel(1);
        }
    }
}
