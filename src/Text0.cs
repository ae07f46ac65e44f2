/*
 * Holds a keyboard reset for saved level progress and shows level 0's stored ts value. While A, S
 * and D are held together, Update writes zero to the ts, p and u keys of levels 0 through 29.
 * OnGUI displays lv0ts rounded, but only once lv0p equals 1.
 */
using UnityEngine;

public class Text0 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // GetKey is true on every frame a key is held, so the reset repeats each frame for as long
        // as all three stay down.
        if (Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.S) && Input.GetKey(KeyCode.D))
        {
            // Level 0 has no u key; the Level0 tile loads its scene without any unlock check.
            PlayerPrefs.SetFloat("lv0ts", 0);
            PlayerPrefs.SetInt("lv0p", 0);

            // Setting each u key to 0 makes the matching tile show black and refuse input, the
            // same as a key that was never stored.
            PlayerPrefs.SetFloat("lv1ts", 0);
            PlayerPrefs.SetInt("lv1p", 0);
            PlayerPrefs.SetInt("lv1u", 0);

            PlayerPrefs.SetFloat("lv2ts", 0);
            PlayerPrefs.SetInt("lv2p", 0);
            PlayerPrefs.SetInt("lv2u", 0);

            PlayerPrefs.SetFloat("lv3ts", 0);
            PlayerPrefs.SetInt("lv3p", 0);
            PlayerPrefs.SetInt("lv3u", 0);

            PlayerPrefs.SetFloat("lv4ts", 0);
            PlayerPrefs.SetInt("lv4p", 0);
            PlayerPrefs.SetInt("lv4u", 0);

            PlayerPrefs.SetFloat("lv5ts", 0);
            PlayerPrefs.SetInt("lv5p", 0);
            PlayerPrefs.SetInt("lv5u", 0);

            PlayerPrefs.SetFloat("lv6ts", 0);
            PlayerPrefs.SetInt("lv6p", 0);
            PlayerPrefs.SetInt("lv6u", 0);

            PlayerPrefs.SetFloat("lv7ts", 0);
            PlayerPrefs.SetInt("lv7p", 0);
            PlayerPrefs.SetInt("lv7u", 0);

            PlayerPrefs.SetFloat("lv8ts", 0);
            PlayerPrefs.SetInt("lv8p", 0);
            PlayerPrefs.SetInt("lv8u", 0);

            // The reset also covers levels 9 to 29, so their keys start from zero too.
            PlayerPrefs.SetFloat("lv9ts", 0);
            PlayerPrefs.SetInt("lv9p", 0);
            PlayerPrefs.SetInt("lv9u", 0);

            PlayerPrefs.SetFloat("lv10ts", 0);
            PlayerPrefs.SetInt("lv10p", 0);
            PlayerPrefs.SetInt("lv10u", 0);

            PlayerPrefs.SetFloat("lv11ts", 0);
            PlayerPrefs.SetInt("lv11p", 0);
            PlayerPrefs.SetInt("lv11u", 0);

            PlayerPrefs.SetFloat("lv12ts", 0);
            PlayerPrefs.SetInt("lv12p", 0);
            PlayerPrefs.SetInt("lv12u", 0);

            PlayerPrefs.SetFloat("lv13ts", 0);
            PlayerPrefs.SetInt("lv13p", 0);
            PlayerPrefs.SetInt("lv13u", 0);

            PlayerPrefs.SetFloat("lv14ts", 0);
            PlayerPrefs.SetInt("lv14p", 0);
            PlayerPrefs.SetInt("lv14u", 0);

            PlayerPrefs.SetFloat("lv15ts", 0);
            PlayerPrefs.SetInt("lv15p", 0);
            PlayerPrefs.SetInt("lv15u", 0);

            PlayerPrefs.SetFloat("lv16ts", 0);
            PlayerPrefs.SetInt("lv16p", 0);
            PlayerPrefs.SetInt("lv16u", 0);

            PlayerPrefs.SetFloat("lv17ts", 0);
            PlayerPrefs.SetInt("lv17p", 0);
            PlayerPrefs.SetInt("lv17u", 0);

            PlayerPrefs.SetFloat("lv18ts", 0);
            PlayerPrefs.SetInt("lv18p", 0);
            PlayerPrefs.SetInt("lv18u", 0);

            PlayerPrefs.SetFloat("lv19ts", 0);
            PlayerPrefs.SetInt("lv19p", 0);
            PlayerPrefs.SetInt("lv19u", 0);

            PlayerPrefs.SetFloat("lv20ts", 0);
            PlayerPrefs.SetInt("lv20p", 0);
            PlayerPrefs.SetInt("lv20u", 0);

            PlayerPrefs.SetFloat("lv21ts", 0);
            PlayerPrefs.SetInt("lv21p", 0);
            PlayerPrefs.SetInt("lv21u", 0);

            PlayerPrefs.SetFloat("lv22ts", 0);
            PlayerPrefs.SetInt("lv22p", 0);
            PlayerPrefs.SetInt("lv22u", 0);

            PlayerPrefs.SetFloat("lv23ts", 0);
            PlayerPrefs.SetInt("lv23p", 0);
            PlayerPrefs.SetInt("lv23u", 0);

            PlayerPrefs.SetFloat("lv24ts", 0);
            PlayerPrefs.SetInt("lv24p", 0);
            PlayerPrefs.SetInt("lv24u", 0);

            PlayerPrefs.SetFloat("lv25ts", 0);
            PlayerPrefs.SetInt("lv25p", 0);
            PlayerPrefs.SetInt("lv25u", 0);

            PlayerPrefs.SetFloat("lv26ts", 0);
            PlayerPrefs.SetInt("lv26p", 0);
            PlayerPrefs.SetInt("lv26u", 0);

            PlayerPrefs.SetFloat("lv27ts", 0);
            PlayerPrefs.SetInt("lv27p", 0);
            PlayerPrefs.SetInt("lv27u", 0);

            PlayerPrefs.SetFloat("lv28ts", 0);
            PlayerPrefs.SetInt("lv28p", 0);
            PlayerPrefs.SetInt("lv28u", 0);

            PlayerPrefs.SetFloat("lv29ts", 0);
            PlayerPrefs.SetInt("lv29p", 0);
            PlayerPrefs.SetInt("lv29u", 0);
        }
    }

    /// <summary>
    /// OnGUI can run more than once per frame, one call per GUI event, so these reads repeat at
    /// that rate.
    /// </summary>
    void OnGUI()
    {
        // When lv0p is not 1, the text is left untouched. After a reset, the label keeps whatever
        // it last showed.
        if (PlayerPrefs.GetInt("lv0p") == 1)
        {
            if (PlayerPrefs.GetFloat("lv0ts") > 0)
            {
                // Mathf.Round gives the nearest whole number, so a stored 12.6 shows as "13".
                guiText.text = "" + Mathf.Round(PlayerPrefs.GetFloat("lv0ts"));
            }

            else
            {
                // Covers zero and negative stored values, so the label never shows a negative
                // number.
                guiText.text = "0";
            }
        }
    }
}
