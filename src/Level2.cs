/*
 * Makes the level tile that loads scene 3. It is accepted only on menu page 1, with no slide
 * running and lv2u equal to 1, and it is drawn black while lv2u is 0. A missing key reads as 0, so
 * the tile begins locked. Only touch input is handled.
 */
using UnityEngine;

public class Level2 : MonoBehaviour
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

            // The region is x from 45% to 55% of the width and y from 75% to 96% of the height,
            // the middle of the top row.
            if (touch.position.x > (0.45f * Screen.width) & touch.position.x < (0.55f * Screen.width))
            {
                if (touch.position.y > (0.75f * Screen.height))
                {
                    if (touch.position.y < (0.96f * Screen.height))
                    {
                        if (PlayButtonScript.LevelMenu == 1 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && NextButton1.LMMove == false && PlayerPrefs.GetInt("lv2u") == 1)
                        {
                            Application.LoadLevel(3);

                            guiTexture.color = new Color(0.8f, 0.525f, 0.5f, 1);
                        }
                    }
                }
            }
        }

        if (PlayerPrefs.GetInt("lv2u") == 0)
        {
            guiTexture.color = Color.black;
        }
    }
}
