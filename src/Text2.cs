/*
 * Shows level 2's stored ts value rounded to a whole number once lv2p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text2 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv2p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv2ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv2ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
