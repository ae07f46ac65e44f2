/*
 * Shows level 1's stored ts value rounded to a whole number once lv1p is 1, with zero or less
 * shown as "0".
 */
using UnityEngine;

public class Text1 : MonoBehaviour
{
    void OnGUI()
    {
        if (PlayerPrefs.GetInt("lv1p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv1ts") > 0)
            {
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv1ts"));
            }

            else
            {
                guiText.text = "0";
            }
        }
    }
}
