/*
 * Makes the level tile that loads scene 4. It is accepted only on menu page 1, with no slide
 * running and lv3u equal to 1, and it is drawn black while lv3u is 0. A missing key reads as 0, so
 * the tile begins locked. Only touch input is handled.
 */
using UnityEngine;

public class Level3 : MonoBehaviour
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

            // The region is x from 65% to 75% of the width and y from 75% to 96% of the height,
            // the fourth tile of the top row.
            if (touch.position.x > (0.65f * Screen.width) & touch.position.x < (0.75f * Screen.width))
            {
                if (touch.position.y > (0.75f * Screen.height))
                {
                    if (touch.position.y < (0.96f * Screen.height))
                    {
                        if (PlayButtonScript.LevelMenu == 1 && PlayButtonScript.LMMove == false && BackButton.LMMove == false && BackButton1.LMMove == false && BackButton2.LMMove == false && NextButton.LMMove == false && NextButton1.LMMove == false && PlayerPrefs.GetInt("lv3u") == 1)
                        {
                            Application.LoadLevel(4);

                            guiTexture.color = new Color(0.8f, 0.525f, 0.5f, 1);
                        }
                    }
                }
            }
        }

        if (PlayerPrefs.GetInt("lv3u") == 0)
        {
            guiTexture.color = Color.black;
        }
    }
}
