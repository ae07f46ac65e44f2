/*
 * Shows the static SphereMoving.Score as this object's GUI text, refreshed on every GUI event.
 */
using UnityEngine;

public class Coins : MonoBehaviour {

    void OnGUI()
    {
        guiText.text = "" + SphereMoving.Score;
    }
}
