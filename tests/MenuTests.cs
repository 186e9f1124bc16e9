/*
 * Checks the start flow and the level-select menu. It covers the splash and loader scenes, what a
 * first start writes to PlayerPrefs, and when the main menu appears. It also checks how level
 * select derives its tabs, slots, stars and score from completeLevel, currenLevel and the 80-entry
 * rating array. Times are checked as windows on each side of the expected moment, and Count
 * tallies printed sound lines to show a button acted once.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static World;

public class MenuTests
{
	/// <summary>
	/// Looked up on each use, so it finds the menu of the scene most recently loaded.
	/// </summary>
	static Menu Menu => Find<Menu>();

	[Fact]
	public void TheSplashShowsForOneSecondThenTheMenuLoads()
	{
		// Still on scene 0 at 0.9 s, on the menu by 1.1 s.
		Load(0);
		Engine.Run(0.9f);
		Assert.Equal(0, Engine.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(1, Engine.loadedLevel);
	}

	[Fact]
	public void TheLoaderOpensTheMenuOnlyWhenLevelPosIsZero()
	{
		// With LevelPos 0 the loader stays on scene 3 at 0.4 s and opens the menu by 0.6 s;
		// without that pair it goes to scene 0 instead.
		Load(3, ("LevelPos", 0));
		Engine.Run(0.4f);
		Assert.Equal(3, Engine.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(1, Engine.loadedLevel);
		Load(3);
		Engine.Run(0.6f);
		Assert.Equal(0, Engine.loadedLevel);
	}

	[Fact]
	public void TheFirstStartStoresVolumesAndLevelOneWithThreeGrenades()
	{
		// A first start writes these defaults: music 0.5, effects 1, level 1 and three grenades.
		Load(1);
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("musicVolume"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("effectsVolume"));
		Assert.Equal(1, PlayerPrefs.GetInt("firstStart"));
		Assert.Equal(1, PlayerPrefs.GetInt("currenLevel"));
		Assert.Equal(3, PlayerPrefs.GetInt("grenadeWeapons"));
	}

	[Fact]
	public void AfterALevelIsCompletedTheStoredLevelAndGrenadesStay()
	{
		// With firstStart already set, the stored level and grenades stay as they were and no
		// volume key is written.
		Load(1, ("firstStart", 1), ("completeLevel", 5), ("currenLevel", 6), ("grenadeWeapons", 7));
		Assert.Equal(6, PlayerPrefs.GetInt("currenLevel"));
		Assert.Equal(7, PlayerPrefs.GetInt("grenadeWeapons"));
		Assert.False(PlayerPrefs.HasKey("musicVolume"));
	}

	[Fact]
	public void TheMainMenuComesInAfterTwoSecondsEvenFromATimeScaleOfZero()
	{
		Load(1);
		// Even from time scale 0, the menu restores 1 within 1.9 s and shows the main menu between
		// 1.9 s and 2.1 s, with one switch sound.
		Time.timeScale = 0;
		Engine.Run(1.9f);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Menu.mainMenu.gameObject.active);
		Engine.Run(0.2f);
		Assert.True(Menu.mainMenu.gameObject.active);
		Assert.Equal(1, Count("sound switch"));
	}

	[Fact]
	public void LevelSelectShowsTheCurrentAreaWithOpenAndLockedSlotsAndTheScore()
	{
		// Level 23 is in the street area (21 to 40), so that tab is selected and the first two
		// tabs are enabled.
		Load(1, ("firstStart", 1), ("completeLevel", 22), ("currenLevel", 23));
		var ratings = new float[80];
		ratings[20] = 0.5f;
		ratings[21] = 0.333f;
		ratings[70] = 1f;
		PlayerPrefsX.SetFloatArray("LateXingLevelValueArray", ratings);
		Do("wait 2.1", "tap ShowSelectLevel");
		Assert.False(Menu.mainMenu.gameObject.active);
		Assert.True(Menu.levelPlan.gameObject.active);
		Assert.True(Menu.levesStreet.Value);
		Assert.False(Menu.levesWarehouse.Value);
		Assert.Equal(new[] { true, true, false, false }, new[] { Menu.levesWarehouse, Menu.levesStreet, Menu.levesCemetery, Menu.levesBeach }.Select(t => t.controlIsEnabled));
		// Slots list up to one past the last completed level (22 + 1 = 23). Only the current
		// level's slot is set, and only filled slots are enabled.
		Assert.Equal(new[] { "21", "22", "23", "" }, Menu.lvs.Take(4).Select(s => s.Text));
		Assert.Equal(new[] { false, false, true, false }, Menu.lvs.Take(4).Select(s => s.Value));
		Assert.Equal(new[] { true, true, true, false }, Menu.lvs.Take(4).Select(s => s.controlIsEnabled));
		// Ratings 20 to 22 show as stars 0.5, 0.333 and 0. Shown star bars sit at z -2.101, while
		// an unused one moves to z 5.
		Assert.Equal(new[] { 0.5f, 0.333f, 0f }, Menu.lvsXing.Take(3).Select(b => b.Value));
		Assert.Equal(new[] { -2.101f, -2.101f, -2.101f, 5f }, Menu.lvsXing.Take(4).Select(b => b.transform.position.z));
		// Each rating is scaled by 100 and cut to an int: 0.5 gives 50, 0.333 gives 33 and 1 gives
		// 100, so 183.
		Assert.Equal("Score: 183", Menu.score.Text);
	}

	[Fact]
	public void TheScoreIsCutToAnIntAfterEachRatingAndComputedOncePerMenu()
	{
		Load(1);
		// 0.5 and 0.333 give 50 + 33 = 83. Zeroing the array and reopening level select still
		// shows 83, so the score is not recomputed within the same menu.
		PlayerPrefsX.SetFloatArray("LateXingLevelValueArray", new[] { 0.5f, 0.333f }.Concat(new float[78]).ToArray());
		Do("wait 2.1", "tap ShowSelectLevel");
		Assert.Equal("Score: 83", Menu.score.Text);
		PlayerPrefsX.SetFloatArray("LateXingLevelValueArray", new float[80]);
		Do("tap Back", "tap ShowSelectLevel");
		Assert.Equal("Score: 83", Menu.score.Text);
	}

	[Fact]
	public void AreaTabsLockUntilTheTwentyLevelsBeforeThemAreComplete()
	{
		// Tab n opens once 20 × (n − 1) levels are complete: 19 gives 1 tab, 20 gives 2, 40 gives
		// 3 and 60 gives all 4.
		foreach (var (complete, open) in new[] { (19, 1), (20, 2), (39, 2), (40, 3), (59, 3), (60, 4) })
		{
			Load(1, ("firstStart", 1), ("completeLevel", complete), ("currenLevel", 1));
			Do("wait 2.1", "tap ShowSelectLevel");
			var tabs = new[] { Menu.levesWarehouse, Menu.levesStreet, Menu.levesCemetery, Menu.levesBeach };
			Assert.Equal(open, tabs.Count(t => t.controlIsEnabled));
		}
	}

	[Fact]
	public void AreaTabsListTheirTwentyLevelsUpToOnePastTheLastCompleted()
	{
		// With 64 complete, the street tab lists 21 to 40, the beach lists 61 to 65 then blanks,
		// and the warehouse starts at 1.
		Load(1, ("firstStart", 1), ("completeLevel", 64), ("currenLevel", 1));
		Do("wait 2.1", "tap ShowSelectLevel", "tap SetLevelsOfStreet");
		Assert.Equal("21", Menu.lvs[0].Text);
		Assert.Equal("40", Menu.lvs[19].Text);
		Do("tap SetLevelsOfBeach");
		Assert.Equal(new[] { "61", "62", "63", "64", "65", "" }, Menu.lvs.Take(6).Select(s => s.Text));
		Do("tap SetLevelsOfWarehouse");
		Assert.Equal("1", Menu.lvs[0].Text);
	}

	[Fact]
	public void ASlotChoosesItsLevelInTheShownAreaWithoutLoading()
	{
		Load(1, ("firstStart", 1), ("completeLevel", 30), ("currenLevel", 1));
		// Slot 5 of the street tab picks level 25 with one click sound but loads nothing;
		// LoadLevels then stores 25.
		Do("wait 2.1", "tap ShowSelectLevel", "tap SetLevelsOfStreet", "tap SelectLevelItemLv5", "wait 1");
		Assert.Equal(1, Count("sound click"));
		Assert.Equal(1, Engine.loadedLevel);
		Do("tap LoadLevels");
		Assert.Equal(25, PlayerPrefs.GetInt("currenLevel"));
	}

	[Fact]
	public void ALockedSlotCannotBePressed()
	{
		Load(1);
		// On a first start only level 1 is open, so slot 2 refuses the tap and plays no sound.
		Do("wait 2.1", "tap ShowSelectLevel", "tap SelectLevelItemLv2");
		Assert.Contains("refused SelectLevelItemLv2", Lines);
		Assert.Equal(0, Count("sound click"));
	}

	[Fact]
	public void LoadLevelsStoresTheLevelAndLoadsTheGameHalfASecondLaterOnce()
	{
		Load(1);
		// The double tap clicks once; the game scene loads between 0.4 s and 0.6 s after it.
		Do("wait 2.1", "tap ShowSelectLevel", "tap LoadLevels", "tap LoadLevels", "wait 0.4");
		Assert.Equal(1, Count("sound click"));
		Assert.Equal(1, PlayerPrefs.GetInt("currenLevel"));
		Assert.Equal(1, Engine.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(2, Engine.loadedLevel);
	}

	[Fact]
	public void BackReturnsToTheMainMenu()
	{
		Load(1);
		Do("wait 2.1", "tap ShowSelectLevel", "tap Back");
		Assert.True(Menu.mainMenu.gameObject.active);
		Assert.False(Menu.levelPlan.gameObject.active);
	}

	[Fact]
	public void TheWebLinkOpensAfterHalfASecondAndSocialButtonsGuardASecondPress()
	{
		Load(1);
		// The link opens between 0.4 s and 0.6 s after the tap.
		Do("wait 2.1", "tap WebSize", "wait 0.4");
		Assert.DoesNotContain("open http://www.gamestudio.example", Lines);
		Do("wait 0.2");
		Assert.Contains("open http://www.gamestudio.example", Lines);
		Lines.Clear();
		// Five social and leaderboard taps, one of them a repeat after 0.6 s, give only two switch
		// sounds.
		Do("tap Facebook", "tap Twitter", "tap Email", "wait 0.6", "tap Email", "tap ShowLeaderboard");
		Assert.Equal(2, Count("sound switch"));
	}

	[Fact]
	public void MenuObjectsFitTheScreenWidth()
	{
		try
		{
			// At 1024 wide the button moves to x 7.8 and the title scales to 1.15. At 960 and 480
			// the button stays at 6 while the title scales to 1 and 0.5, and at 1100 the scale is
			// 1.15 with x 6.
			foreach (var (width, x, scale) in new[] { (1024, 7.8f, 1.15f), (960, 6f, 1f), (480, 6f, 0.5f), (1100, 6f, 1.15f) })
			{
				Screen.width = width;
				Load(1);
				Engine.Step();
				Assert.Equal(x, GameObject.Find("playButtonFrame").transform.position.x);
				Assert.Equal(scale, GameObject.Find("title").transform.localScale.x);
			}
		}
		finally
		{
			// Screen.width is static and shared, so it goes back to the 960 default even if an
			// assertion fails.
			Screen.width = 960;
		}
	}
}
