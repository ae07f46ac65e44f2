/*
 * Plays level scenes through Host.Run commands and checks what the game's scripts leave in the
 * stub engine: ball velocity, GUI colours and texts, saved PlayerPrefs, timeScale, object
 * positions and the loaded level. Each test starts a scene with Game.Load and reads components by
 * object name through Game.Get. Velocity and Position are shorthands for the ball's velocity and
 * for an object's position.
 */
using UnityEngine;
using Xunit;
using Text = UnityEngine.GUIText;

public class LevelTests
{
	static Vector3 Velocity { get { return Game.Get<Rigidbody>("Ball").velocity; } }

	static Vector3 Position(string name)
	{
		return GameObject.Find(name).transform.position;
	}

	[Fact]
	public void ArrowKeysAndTouchZonesPushTheBallAndTintTheArrows()
	{
		string[] keys = { "LeftArrow", "RightArrow", "UpArrow", "DownArrow" };
		// Touch zones are in pixels of the 1280 by 720 screen, each paired with the key at the
		// same index.
		string[] touches = { "100 100", "400 100", "1200 250", "1200 50" };
		string[] arrows = { "LeftArrow", "RightArrow", "ForwArrow", "BackArrow" };
		Vector3[] pushes = { Vector3.left * 5, Vector3.right * 5, Vector3.forward * 1.4f, Vector3.back * 2.5f };
		for (int i = 0; i < keys.Length; i++)
		{
			Game.Load(1);
			Host.Run("key " + keys[i]);
			// One frame of a held key leaves push times 0.02, which is one force over one 0.02 s
			// step: LeftArrow gives (-0.1, 0, 0).
			Assert.Equal(pushes[i] * 0.02f, Velocity);
			Game.Load(1);
			Host.Run("touch " + touches[i]);
			Assert.Equal(pushes[i] * 0.02f, Velocity);
			Assert.Equal(new Color(0.8f, 0.525f, 0.5f, 1), Game.Get<GUITexture>(arrows[i]).color);
			Host.Run("touch " + touches[i] + " ended");
			// An ended touch on the zone turns its arrow back to gray.
			Assert.Equal(Color.gray, Game.Get<GUITexture>(arrows[i]).color);
		}
	}

	[Fact]
	public void EachBoostPadPushesTheBall()
	{
		string[] pads = { "FlySpd", "FlySpd45", "FlySpd315", "FlySpdDown30", "FlySpdUp" };
		Vector3[] pushes = { new Vector3(0, 0, 4), new Vector3(4, 0, 4), new Vector3(-4, 0, 4), new Vector3(0, -4, 4), new Vector3(0, 3.5f, 0) };
		for (int i = 0; i < pads.Length; i++)
		{
			Game.Load(1);
			Host.Run("enter " + pads[i]);
			// The velocity equals the pad's push outright, with no 0.02 factor.
			Assert.Equal(pushes[i], Velocity);
		}
	}

	[Fact]
	public void CoinsAddToTheScoreAndAreDestroyed()
	{
		Game.Load(1);
		Host.Run("enter Coin");
		Assert.Equal(500, SphereMoving.Score);
		Assert.Null(GameObject.Find("Coin"));
		Assert.Equal("00500", Game.Get<Text>("GUIText").text);
		Assert.Equal("Coin", Game.Get<AudioSource>("Ball").clip.name);
		Host.Run("enter SilverCoin");
		Assert.Null(GameObject.Find("SilverCoin"));
		// Coin is worth 500 and SilverCoin adds 100, giving 600; GUIText pads the score to five
		// digits.
		Assert.Equal("600", Game.Get<Text>("Coins").text);
	}

	[Fact]
	public void FinishingSavesTheBestScoreUnlocksTheNextLevelAndShowsTheTotal()
	{
		Game.Load(2);
		Host.Run("frames 5");
		Assert.Equal("0", Game.Get<Text>("TotalScore").text);
		Host.Run("enter Coin");
		Host.Run("enter Finish");
		// Level 2 stores its best score under lv1ts and unlocks lv2u; the float is compared to
		// three decimal places.
		Assert.Equal(1288, PlayerPrefs.GetFloat("lv1ts"), 3);
		Assert.Equal(1, PlayerPrefs.GetInt("lv2u"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Crash", Game.Get<AudioSource>("Ball").clip.name);
		Assert.Equal("1290", Game.Get<Text>("TotalScore").text);
		Host.Run("frames 40");
		// The panel comes in over these 40 frames even though timeScale is 0.
		Assert.True(Position("FinishGUI").y >= 0.5f);
		// Host.Load rebuilds the scene without touching PlayerPrefs, so the saved best carries
		// over. A lower second score leaves 1288, and a higher third one replaces it.
		Host.Load(2);
		Host.Run("enter Finish");
		Assert.Equal(1288, PlayerPrefs.GetFloat("lv1ts"), 3);
		Host.Load(2);
		Host.Run("enter Coin");
		Host.Run("enter Finish");
		Assert.Equal(1298, PlayerPrefs.GetFloat("lv1ts"), 3);
	}

	[Fact]
	public void DeathZeroesTheScoreFreezesAndRetryReloadsOnceThePanelIsIn()
	{
		Game.Load(3);
		Host.Run("enter Coin");
		Host.Run("enter DeathTrigger");
		Assert.Equal(0, SphereMoving.Score);
		Assert.Equal(0, Time.timeScale);
		Host.Run("frames 40");
		Assert.True(Position("DeathGUI").y >= 0.5f);
		GameObject ball = GameObject.Find("Ball");
		Host.Run("touch 640 360");
		Assert.Equal(3, Application.loadedLevel);
		// Retry reloads the same level, so a new Ball object exists.
		Assert.NotSame(ball, GameObject.Find("Ball"));
	}

	[Fact]
	public void LeavingALevelBeforeItsPanelIsInLeavesTheNextLevelsPanelsDown()
	{
		string[] exits = { "DeathTrigger", "Finish" };
		string[] leaves = { "touch 640 360", "key N" };
		for (int i = 0; i < exits.Length; i++)
		{
			Game.Load(1);
			Host.Run("enter " + exits[i]);
			Host.Run(leaves[i]);
			Host.Run("frames 40");
			Assert.Equal(1, Time.timeScale);
			// The panels of the new scene start at y -1 and stay there, and time runs again.
			Assert.Equal(-1, Position("DeathGUI").y);
			Assert.Equal(-1, Position("FinishGUI").y);
		}
	}

	[Fact]
	public void TheFailClipPlaysAfterADeath()
	{
		Game.Load(1);
		Host.Run("enter DeathTrigger");
		AudioSource audio = Game.Get<AudioSource>("Ball");
		Assert.Equal("Fail", audio.clip.name);
		Assert.True(audio.isPlaying);
	}

	[Fact]
	public void NextLevelWaitsForTheFinishPanelAndMainMenuLoadsTheMenu()
	{
		Game.Load(3);
		Host.Run("enter Finish");
		Host.Run("touch 1100 100");
		Host.Run("touch 640 360");
		Assert.Equal(3, Application.loadedLevel);
		Host.Run("frames 40");
		Host.Run("touch 1100 100");
		Assert.Equal(4, Application.loadedLevel);
		Host.Run("enter DeathTrigger");
		Host.Run("touch 640 100");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void EscapeRestartsOnlyInLivePlayWhileRAndNLoadTheMenuAndTheNextLevel()
	{
		Game.Load(5);
		GameObject ball = GameObject.Find("Ball");
		Host.Run("key Escape");
		Assert.NotSame(ball, GameObject.Find("Ball"));
		Host.Run("enter DeathTrigger");
		ball = GameObject.Find("Ball");
		Host.Run("key Escape");
		Assert.Same(ball, GameObject.Find("Ball"));
		Host.Run("key N");
		Assert.Equal(6, Application.loadedLevel);
		Host.Run("key N");
		Assert.Equal(6, Application.loadedLevel);
		Host.Run("key R");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void CameraLightsShadowAndSkyFollowTheBall()
	{
		Game.Load(1);
		Host.Run("frames 1");
		GameObject.Find("Ball").transform.position = new Vector3(3, 4, 5);
		Host.Run("frames 1");
		// With the ball at (3, 4, 5), the camera is 32 above and 45 behind, the lights 40 and 60
		// above, the shadow on the ball and the blob light at y 5000.
		Assert.Equal(new Vector3(3, 36, -40), Position("Main Camera"));
		Assert.Equal(new Vector3(3, 44, 5), Position("BallLight"));
		Assert.Equal(new Vector3(3, 64, 5), Position("BallLightObj"));
		Assert.Equal(new Vector3(3, 4, 5), Position("BallShadow"));
		Assert.Equal(new Vector3(3, 5000, 5), Position("BallBlobLight"));
		Assert.Equal(new Quaternion(0, 2, 0, 0), GameObject.Find("Sky").transform.rotation);
		Assert.Equal(LightType.Point, Game.Get<Light>("BallLight").type);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}

	[Fact]
	public void ThePlatformIsPushedDownOnceThenUpEveryFourHundredFrames()
	{
		Game.Load(1);
		Host.Run("frames 1");
		Assert.True(Game.Get<Rigidbody>("Platform").velocity.y < 0);
		Host.Run("frames 400");
		Assert.Equal(0, Game.Get<Rigidbody>("Platform").velocity.y);
		Host.Run("frames 400");
		Assert.True(Game.Get<Rigidbody>("Platform").velocity.y > 0);
	}

	[Fact]
	public void EachLevelSetsItsTimeBudget()
	{
		Game.Load(10);
		Host.Run("frames 1");
		// Level 10 allows 55 and level 30 allows 40, set on the first frame.
		Assert.Equal(55, SphereMoving.StTime);
		Game.Load(30);
		Host.Run("frames 1");
		Assert.Equal(40, SphereMoving.StTime);
	}

	[Fact]
	public void ContactClearsAirUntilTheBallLeaves()
	{
		Game.Load(1);
		Host.Run("hit Platform");
		// hit clears air and records the platform as BallColl; leave sets air again.
		Assert.False(SphereMoving.air);
		Assert.Same(GameObject.Find("Platform"), SphereMoving.BallColl);
		Host.Run("leave Platform");
		Assert.True(SphereMoving.air);
	}
}
