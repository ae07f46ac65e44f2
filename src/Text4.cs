/*
 * Shows level 4's stored ts value rounded to a whole number once lv4p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text4 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv4p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv4ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv4ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
