/*
 * Toggles the project quality level between indices 1 and 2 on each click over this object and
 * swaps its GUI texture to match. GrPfs records which way the next click goes, starting at 1.
 * GetMouseButtonDown makes one press count once.
 */
using UnityEngine;

public class GraphicsChange : MonoBehaviour
{
    public int GrPfs = 1;

    public Texture GQT;
    public Texture BQT;

	// Use this for initialization
	void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {

	}

    void OnMouseOver()
    {
        if (Input.GetMouseButtonDown(0))
        {
            if (GrPfs == 1)
            {
                QualitySettings.SetQualityLevel(1);
                GrPfs = 0;

                guiTexture.texture = GQT;
            }

            else
            {
                QualitySettings.SetQualityLevel(2);
                GrPfs = 1;

                guiTexture.texture = BQT;
            }
        }
    }
}
