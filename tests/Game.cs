using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
	/// <summary>
	/// Loads a scene through the host with no saved keys, and with the statics that outlive a scene
	/// load back at their first values.
	/// </summary>
	public static void Load(int level)
	{
		PlayerPrefs.saved.Clear();
		Application.quit = false;
		PlayButtonScript.LevelMenu = 0;
		PlayButtonScript.LMMove = BackButton.LMMove = BackButton1.LMMove = BackButton2.LMMove = NextButton.LMMove = NextButton1.LMMove = false;
		SphereMoving.air = true;
		Input.lastKeys.Clear();
		Host.Load(level);
	}

	public static T Get<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}
}
