/*
 * Shows level 8's stored ts value rounded to a whole number once lv8p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text8 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv8p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv8ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv8ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
