/*
 * Drives the menu scene through Host.Run and checks the scripts' results: the page shown
 * (PlayButtonScript.LevelMenu, read through Page), the level loaded, tile colours, best-score
 * texts, saved progress, quality level and camera animation. Touches are given in pixels. After
 * each page change the tests run 20 frames so the page can slide before the next touch.
 */
using UnityEngine;
using Xunit;
using Text = UnityEngine.GUIText;

public class MenuTests
{
	static int Page { get { return PlayButtonScript.LevelMenu; } }

	[Fact]
	public void PlayingLevelOneFromTheMenuSavesItsScoreAndUnlocksTheNextTile()
	{
		Game.Load(0);
		// Touch 640 500 presses PlayButton and slides page 1 in; 128 620 is the first level tile.
		Host.Run("touch 640 500");
		Host.Run("frames 20");
		Host.Run("touch 128 620");
		Assert.Equal(1, Application.loadedLevel);
		Host.Run("enter Coin");
		Host.Run("enter Finish");
		Host.Run("frames 40");
		Host.Run("touch 640 100");
		Host.Run("frames 1");
		Assert.Equal(0, Application.loadedLevel);
		// Level 1's best score shows in Text0, and only the next tile, Level1, loses its black
		// colour.
		Assert.Equal("1298", Game.Get<Text>("Text0").text);
		Assert.NotEqual(Color.black, Game.Get<GUITexture>("Level1").color);
		Assert.Equal(Color.black, Game.Get<GUITexture>("Level2").color);
	}

	[Fact]
	public void PlaySlidesTheFirstPageInWithItsPressedLookAndClick()
	{
		Game.Load(0);
		Host.Run("touch 640 500");
		Assert.Equal(1, Page);
		Assert.Equal("Prsd", Game.Get<GUITexture>("PlayButton").texture.name);
		Assert.Equal("Click", Game.Get<AudioSource>("PlayButton").clip.name);
		Host.Run("frames 20");
		Assert.True(GameObject.Find("Page1").transform.position.y >= 0.5f);
		Assert.False(PlayButtonScript.LMMove);
	}

	[Fact]
	public void NextAndBackStepThroughThePagesAndWaitWhileOneSlides()
	{
		Game.Load(0);
		Host.Run("touch 640 500");
		Host.Run("touch 1100 60");
		// Next is ignored while page 1 is still sliding in.
		Assert.Equal(1, Page);
		Host.Run("frames 20");
		Host.Run("touch 1100 60");
		Assert.Equal(2, Page);
		Host.Run("touch 100 60");
		// Back is ignored too during a slide.
		Assert.Equal(2, Page);
		Host.Run("frames 20");
		Host.Run("touch 640 60");
		// 640 60 changes nothing on page 2; on page 1 it goes back to page 0.
		Assert.Equal(2, Page);
		Host.Run("touch 1100 60");
		Assert.Equal(3, Page);
		Host.Run("frames 20");
		Assert.True(GameObject.Find("Page3").transform.position.y >= 0.5f);
		Host.Run("touch 100 60");
		Assert.Equal(2, Page);
		Host.Run("frames 20");
		Assert.True(GameObject.Find("Page3").transform.position.y <= -1);
		Host.Run("touch 100 60");
		Assert.Equal(1, Page);
		Host.Run("frames 20");
		Host.Run("touch 640 60");
		Assert.Equal(0, Page);
		Host.Run("frames 20");
		Assert.True(GameObject.Find("Page1").transform.position.y <= -1);
	}

	[Fact]
	public void ClickingABackButtonStepsThePageBackAsATouchDoes()
	{
		Game.Load(0);
		Host.Run("touch 640 500");
		Host.Run("frames 20");
		Host.Run("touch 1100 60");
		Host.Run("frames 20");
		Host.Run("touch 1100 60");
		Host.Run("frames 20");
		string[] backs = { "BackButton2", "BackButton1", "BackButton" };
		for (int i = 0; i < backs.Length; i++)
		{
			Host.Run("click " + backs[i]);
			Assert.Equal(2 - i, Page);
			Host.Run("frames 20");
		}
	}

	[Fact]
	public void TilesOpenOnlyOnTheFirstPageAndOnlyOnceUnlocked()
	{
		Game.Load(0);
		Host.Run("touch 128 620");
		// Tiles do nothing while the pages are closed.
		Assert.Equal(0, Application.loadedLevel);
		Host.Run("touch 640 500");
		Host.Run("frames 20");
		Assert.Equal(Color.black, Game.Get<GUITexture>("Level1").color);
		Host.Run("touch 384 620");
		Assert.Equal(0, Application.loadedLevel);
		PlayerPrefs.SetInt("lv1u", 1);
		Host.Run("touch 384 620");
		// Once lv1u is set, the second tile at 384 620 loads level 2.
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void TextsShowTheRoundedBestScoreOnceTheLevelIsPlayed()
	{
		Game.Load(0);
		PlayerPrefs.SetInt("lv0p", 1);
		PlayerPrefs.SetFloat("lv0ts", 12.5f);
		PlayerPrefs.SetInt("lv9p", 1);
		PlayerPrefs.SetFloat("lv9ts", -3);
		PlayerPrefs.SetFloat("lv1ts", 700);
		Host.Run("frames 1");
		// 12.5 gives "12", as Math.Round rounds a half to the even number. A negative best of -3
		// shows as "0", and without lv1p, Text1 stays unset.
		Assert.Equal("12", Game.Get<Text>("Text0").text);
		Assert.Equal("0", Game.Get<Text>("Text9").text);
		Assert.Null(Game.Get<Text>("Text1").text);
	}

	[Fact]
	public void HoldingASAndDTogetherWipesAllProgress()
	{
		Game.Load(0);
		PlayerPrefs.SetInt("lv29u", 1);
		PlayerPrefs.SetFloat("lv0ts", 900);
		Host.Run("key A S");
		// A and S without D wipe nothing.
		Assert.Equal(1, PlayerPrefs.GetInt("lv29u"));
		Host.Run("key A S D");
		Assert.Equal(0, PlayerPrefs.GetInt("lv29u"));
		Assert.Equal(0, PlayerPrefs.GetFloat("lv0ts"));
	}

	[Fact]
	public void TheGraphicsToggleSwapsQualityOneAndTwo()
	{
		Game.Load(0);
		Host.Run("click Graphics");
		// Each click swaps the quality between 1 and 2 and the texture between GQT and BQT.
		Assert.Equal(1, QualitySettings.GetQualityLevel());
		Assert.Equal("GQT", Game.Get<GUITexture>("Graphics").texture.name);
		Host.Run("click Graphics");
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.Equal("BQT", Game.Get<GUITexture>("Graphics").texture.name);
	}

	[Fact]
	public void A3DPlayOrOptionsTouchStartsItsCameraAnimation()
	{
		Game.Load(0);
		Animation animation = Game.Get<Animation>("Main Camera");
		Host.Run("touch 250 250 moved");
		// Only a Began touch on a 3D box starts an animation: Play gives CameraAnim2 and Options
		// gives CameraAnim1.
		Assert.Null(animation.playingClip);
		Host.Run("touch 250 250");
		Assert.Equal("CameraAnim2", animation.playingClip);
		Host.Run("touch 1030 250");
		Assert.Equal("CameraAnim1", animation.playingClip);
	}

	[Fact]
	public void EscapeQuitsFromTheMenu()
	{
		Game.Load(0);
		Host.Run("key Escape");
		Assert.True(Application.quit);
	}

	[Fact]
	public void PlayOpensTheFirstPageAgainAfterComingBackFromALevel()
	{
		Game.Load(0);
		Host.Run("touch 640 500");
		Host.Run("frames 20");
		Host.Run("touch 128 620");
		Host.Run("enter DeathTrigger");
		Host.Run("touch 640 100");
		Assert.Equal(0, Application.loadedLevel);
		Host.Run("touch 640 500");
		// After a level, Play opens page 1 again and it starts sliding.
		Assert.Equal(1, Page);
		Assert.True(PlayButtonScript.LMMove);
	}
}
