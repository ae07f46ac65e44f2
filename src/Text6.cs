/*
 * Shows level 6's stored ts value rounded to a whole number once lv6p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text6 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv6p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv6ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv6ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
