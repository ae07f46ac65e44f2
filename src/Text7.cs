/*
 * Shows level 7's stored ts value rounded to a whole number once lv7p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text7 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv7p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv7ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv7ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
