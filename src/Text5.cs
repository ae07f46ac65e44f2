/*
 * Shows level 5's stored ts value rounded to a whole number once lv5p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text5 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv5p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv5ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv5ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
