/*
 * Shows level 3's stored ts value rounded to a whole number once lv3p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text3 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv3p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv3ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv3ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
