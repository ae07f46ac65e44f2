/*
 * Makes the level tile that loads scene 6, the first of the second row. A touch needs menu page 1,
 * no slide flag set and lv5u equal to 1. While lv5u is 0, the tile is drawn black each frame. A
 * mouse click also loads the scene once the level is unlocked.
 */
using UnityEngine;

public class Level5 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        int count = Input.touchCount;
        for (int i = 0; i < count; i++)
        {
            Touch touch = Input.GetTouch(i);

            // The region is x from 5% to 15% of the width and y from 42% to 62% of the height. On
            // a 1000×600 screen that is x 50 to 150 and y 252 to 372.
            if (touch.position.x > (0.05f * Screen.width) & touch.position.x < (0.15f * Screen.width))
            {
                if (touch.position.y > (0.42f * Screen.height))
                {
                    if (touch.position.y < (0.62f * Screen.height))
                    {
                        if (PlayButtonScript.LevelMenu == 1 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && NextButton1.LMMove == false && PlayerPrefs.GetInt("lv5u") == 1)
                        {
                            Application.LoadLevel(6);

                            guiTexture.color = new Color(0.8f, 0.525f, 0.5f, 1);
                        }
                    }
                }
            }
        }

        // A missing key reads as 0, so the tile stays black until lv5u is stored as 1.
        if (PlayerPrefs.GetInt("lv5u") == 0)
        {
            guiTexture.color = Color.black;
        }
    }

    void OnMouseOver()
    {
        // The mouse path checks the unlock key but not the menu page or slide flags.
        if (PlayerPrefs.GetInt("lv5u") == 1)
        {
            if (Input.GetMouseButtonDown(0))
            {
                Application.LoadLevel(6);
            }
        }
    }
}
