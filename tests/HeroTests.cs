/*
 * Drives a played level with scripted pad holds, taps, slides and waits, and checks the hero's
 * side of the game. It covers the walk-in, movement and walls, each weapon's reach, fire rate and
 * ammo, grenades, damage and its limits, death and rebirth, pausing, volume, pickups, the camera
 * and the notification-driven parts. Timings are checked as windows, with the same value read just
 * before and just after the expected moment, so each test fixes when something happens to within a
 * tenth or two of a second.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static World;

public class HeroTests
{
	/// <summary>
	/// Place uses y 0.7, the height the jump test shows the hero comes back to.
	/// </summary>
	static float X => Hero.transform.position.x;

	static void Place(float x) => Hero.transform.position = new Vector3(x, 0.7f, 0);

	[Fact]
	public void TheStoredLevelsAreaSetAppearsLaidOutForThatLevel()
	{
		// One step after loading level 25 lays out the street set, and each of its 20 objects sits
		// at the matching ObjDates position.
		Load(2, ("currenLevel", 25));
		Engine.Step();
		var map = Find<MapDate>();
		Assert.Equal("sceneStreet(Clone)", map.name);
		var layout = map.ObjDates();
		Assert.Equal(20, layout.Length);
		Assert.All(Enumerable.Range(0, 20), i => Assert.Equal(layout[i], map.mapObj[i].position));
	}

	[Fact]
	public void TheHeroWalksInWithThePadsOffThenTheLevelStartsAndEnemiesComePastSix()
	{
		Load(2, ("currenLevel", 3));
		// Level 3's rating is index 2 of the 80-entry array, which is why the star bar then shows
		// 0.4.
		var ratings = new float[80];
		ratings[2] = 0.4f;
		PlayerPrefsX.SetFloatArray("LateXingLevelValueArray", ratings);
		// Between 1.5 s and 2.1 s the walk-in ends: the hero is still between x -3 and -1 with the
		// pads off, then the pads come on and the level banner appears.
		Engine.Run(1.5f);
		Assert.InRange(X, -3, -1);
		Assert.False(Hero.moveRightTouchPad.enabled);
		Engine.Run(0.6f);
		Assert.True(Hero.moveRightTouchPad.enabled);
		Assert.Equal("Level - 3", Hero.levelText.Text);
		Assert.True(Hero.nextLevels.gameObject.active);
		Assert.Equal(0.4f, Hero.xingBar.Value);
		// Walking right hides the banner but brings no enemies yet; 2 s later four are present.
		Do("wait 2", "hold right", "wait 1.5");
		Assert.False(Hero.nextLevels.gameObject.active);
		Assert.Empty(Enemies());
		Do("wait 2");
		Assert.Equal(4, Enemies().Length);
	}

	[Fact]
	public void AFirstStartStraightIntoTheGamePlaysLevelOneAtTheDefaultVolumes()
	{
		// The Player volumes set here, with nothing stored, are what the sliders show when the
		// game scene is loaded first.
		Player.musicVolume = 1;
		Player.effectsVolume = 0.5f;
		Load(2);
		Assert.Equal(1, Hero.musicVolumeSlider.Value);
		Assert.Equal(0.5f, Hero.effectsVolumeSlider.Value);
		Engine.Run(2.1f);
		Assert.Equal("Level - 1", Hero.levelText.Text);
		Assert.DoesNotContain(Lines, l => l.Contains("Exception"));
	}

	[Fact]
	public void ThePadsMoveTurnAndJumpTheHeroAndTheWallsStopHim()
	{
		Play(1);
		// A second of left turns the hero (x scale -1) and ends exactly at -0.6; a second of right
		// then takes him to between 3 and 4.
		Do("hold left", "wait 1");
		Assert.Equal(-1f, Hero.transform.localScale.x);
		Assert.Equal(-0.6f, X, 2);
		Do("release left", "hold right", "wait 1");
		Assert.Equal(1f, Hero.transform.localScale.x);
		Assert.InRange(X, 3, 4);
		// Holding jump lifts him above 2 within 0.2 s, he is still airborne 0.3 s later, and 2 s
		// after release he is back at y 0.7.
		Do("release right", "hold jump", "wait 0.2");
		float top = Hero.transform.position.y;
		Assert.True(top > 2);
		Do("wait 0.3");
		Assert.True(Hero.transform.position.y > 0.7f);
		Do("release jump", "wait 2");
		Assert.Equal(0.7f, Hero.transform.position.y, 3);
		// From 105 a second of right ends at 106.6, though a second from -0.6 covered more than
		// 3.6, so the right wall holds him there.
		Place(105);
		Do("hold right", "wait 1");
		Assert.Equal(106.6f, X, 2);
	}

	[Fact]
	public void TheRevolverHitsWhatItsRayMeetsWithinItsRangeAndSoundsTheGun()
	{
		Play(1);
		// The target at 5.5 takes one revolver hit of 40 and both gun sounds play; a target at 8.5
		// takes none, so the ray's reach lies between the two.
		var near = Target.At(5.5f);
		Do("hold gun", "wait 0.2");
		Assert.Equal(new[] { "Revolver 40" }, near.Hits);
		Assert.Contains("sound revolver", Lines);
		Assert.Contains("sound revolverWeaponFire", Lines);
		Do("release gun", "wait 1");
		Object.Destroy(near.gameObject);
		var far = Target.At(8.5f);
		Do("hold gun", "wait 0.6", "release gun");
		Assert.Empty(far.Hits);
		// With borderRightCol destroyed, a target at 114, 7.5 ahead of the hero at 106.5, is hit.
		Place(106.5f);
		var edge = Target.At(114f);
		Object.Destroy(GameObject.Find("borderRightCol"));
		Do("hold gun", "wait 0.6", "release gun");
		Assert.NotEmpty(edge.Hits);
	}

	static string Ammo => Hero.selectWeaponsBt.Text;

	/// <summary>
	/// Active counts live objects by name; the weapon tests use it to see pooled bullets return.
	/// </summary>
	static int Active(string name) => Engine.ActiveObjects().Count(go => go.name == name);

	[Fact]
	public void TheAk47AndMinigunFireAtTheirRatesWhileHeldWithoutBurstsOfStoredShots()
	{
		// The AK47 spends 6 rounds in a held second (100 to 94), each a 30-point hit, with 6
		// bullet objects live; all are gone 3 s later.
		Play(1, ("ak47BulletInt", 100), ("minigunBulletInt", 100));
		var target = Target.At(4);
		Do("tap SetWeapons");
		Assert.Equal("100", Ammo);
		Do("hold gun", "wait 1", "release gun");
		Assert.Equal("94", Ammo);
		Assert.Equal(6, target.Hits.Count(h => h == "AK47 30"));
		Assert.Equal(6, Active("BulletAK47(Clone)"));
		Do("wait 3");
		Assert.Equal(0, Active("BulletAK47(Clone)"));
		// A second hold after the pause again costs exactly 6 (94 to 88), so the idle time stored
		// no burst; the minigun spends 7 a second (100 to 93) at 40 a hit.
		Do("hold gun", "wait 1", "release gun");
		Assert.Equal("88", Ammo);
		Do("tap SetWeapons", "hold gun", "wait 1", "release gun");
		Assert.Equal("93", Ammo);
		Assert.Equal(7, target.Hits.Count(h => h == "Minigun 40"));
	}

	[Fact]
	public void AtZeroAmmoTheFireStopsAndTheAmmoSpriteFlashes()
	{
		// With 2 rounds the AK47 is empty within the held second and the ammo sprite's red drops
		// below 1; another held second leaves it at 0.
		Play(1, ("ak47BulletInt", 2));
		Do("tap SetWeapons", "hold gun", "wait 1");
		Assert.Equal("0", Ammo);
		Assert.NotEqual(1f, Hero.bulletSprite.color.r);
		Do("wait 1");
		Assert.Equal("0", Ammo);
		Assert.Contains("sound ak47WeaponFire", Lines);
	}

	[Fact]
	public void TheShotgunChainsawAndCrossbowFireOnTheirAnimationEvents()
	{
		// Three taps step through the three loaded weapons. After each hold the shown ammo is 4,
		// and the target records in turn Arrow 50, Chainsaw 100 and Shotgun 101.
		Play(1, ("shotgunBulletInt", 5), ("chainsawBulletInt", 5), ("crossbowBulletInt", 5));
		var target = Target.At(2.5f, 11);
		Do("tap SetWeapons");
		Assert.Equal("5", Ammo);
		Do("hold gun", "wait 0.3", "release gun", "wait 0.5");
		Assert.Equal("4", Ammo);
		Assert.Equal(new[] { "Arrow 50" }, target.Hits);
		Assert.Contains("sound arrow", Lines);
		Do("tap SetWeapons", "hold gun", "wait 0.3", "release gun", "wait 0.5");
		Assert.Equal("4", Ammo);
		Assert.Contains("Chainsaw 100", target.Hits);
		Do("tap SetWeapons", "hold gun", "wait 0.3", "release gun", "wait 0.5");
		Assert.Equal("4", Ammo);
		Assert.Contains("Shotgun 101", target.Hits);
		// Exactly one shotgun bullet object is live after the shot, and none 3 s later.
		Assert.Equal(1, Active("BulletShotgun(Clone)"));
		Do("wait 3");
		Assert.Equal(0, Active("BulletShotgun(Clone)"));
	}

	[Fact]
	public void AGrenadeAtMostEverySecondBurstsOnTheGroundAndItsBlastReturns()
	{
		// Three grenades held for 1.5 s leave 1, so two went out, at the press and at the
		// one-second mark; a 2.5 s hold then throws the last.
		Play(1, ("grenadeWeapons", 3));
		var target = Target.At(3);
		Do("hold grenade", "wait 1.5", "release grenade");
		Assert.Equal("1", Hero.grenadeText.Text);
		Assert.Contains(target.Hits, h => h.StartsWith("Grenade "));
		Assert.Contains("sound grenadeBlast", Lines);
		Do("wait 1.5");
		Assert.Equal(0, Active("GrenadeFire(Clone)"));
		Do("hold grenade", "wait 2.5", "release grenade");
		Assert.Equal("0", Hero.grenadeText.Text);
	}

	[Fact]
	public void SelectingTheWeaponSkipsTheEmptyOnesInTheCycle()
	{
		// With ammo only in slots 1 and 6, three taps select 1, 6, then 2, the revolver, whose
		// ammo text is empty.
		Play(1, ("chainsawBulletInt", 5), ("ak47BulletInt", 3));
		Do("tap SetWeapons");
		Assert.True(Hero.myWeapons[1].active);
		Assert.Equal("5", Ammo);
		Do("tap SetWeapons");
		Assert.True(Hero.myWeapons[6].active);
		Assert.False(Hero.myWeapons[1].active);
		Do("tap SetWeapons");
		Assert.True(Hero.myWeapons[2].active);
		Assert.Equal("", Ammo);
	}

	[Fact]
	public void DamageShowsOnTheLifeBarAndFlashesTheBody()
	{
		Play(1);
		// 30 damage leaves 70 (bar 0.7); the head's green dips and is back at 1 within 0.7 s.
		Hero.PlayerApplyDamage(30);
		Assert.Equal(0.7f, Hero.lifeBar.Value);
		Do("wait 0.1");
		Assert.NotEqual(1f, Hero.head.color.g);
		Do("wait 0.6");
		Assert.Equal(1f, Hero.head.color.g);
		// Ax damage with -1 takes life from 70 to 68.
		Hero.PlayerApplyAxDamage(-1);
		Assert.Equal(68, Hero.GetLifePoint());
		Do("wait 1");
		// The shield hit takes 68 to 43 (bar 0.43), plays Hit for about a second and pushes the
		// hero past x 1.
		Hero.PlayerApplyShieldDamage(1, 15, 5f);
		Assert.Equal(0.43f, Hero.lifeBar.Value, 3);
		Do("wait 0.1");
		Assert.True(Hero.animationTarget["Hit"].enabled);
		Assert.True(X > 1);
		Do("wait 1");
		Assert.False(Hero.animationTarget["Hit"].enabled);
		// 2.9 damage from 43 leaves 40; the hero is alive, so time still runs at scale 1.
		Hero.PlayerApplyDamage(2.9f);
		Assert.Equal(40, Hero.GetLifePoint());
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void LifeStopsAtZeroAndAtOneHundred()
	{
		Play(1);
		// Life tops out at 100 both from full (+50) and from 1 (+150); 500 damage after a shield
		// hit ends at 0 with an empty bar, and ax damage at 0 keeps it there.
		Hero.AddLifePoint(50);
		Assert.Equal(100, Hero.GetLifePoint());
		Hero.PlayerApplyDamage(99);
		Hero.AddLifePoint(150);
		Assert.Equal(100, Hero.GetLifePoint());
		Hero.PlayerApplyShieldDamage(1, 15, 5f);
		Hero.PlayerApplyDamage(500);
		Assert.Equal(0, Hero.GetLifePoint());
		Assert.Equal(0f, Hero.lifeBar.Value);
		Hero.PlayerApplyAxDamage(1);
		Assert.Equal(0, Hero.GetLifePoint());
	}

	[Fact]
	public void DeathSlowsTimeShowsGameOverAndRebirthRestoresTheHeroForTheShop()
	{
		Play(1, ("gold", 70), ("ak47BulletInt", 9));
		// Death sets time scale 0.2 and drops one skull; the game-over panel shows between 4.9 s
		// and 5.1 s.
		Hero.PlayerApplyDamage(100);
		Assert.Equal(0.2f, Time.timeScale);
		Assert.Equal(1, Active("Skull(Clone)"));
		Do("wait 4.9");
		Assert.False(Hero.gameOverBg.gameObject.active);
		Do("wait 0.2");
		Assert.True(Hero.gameOverBg.gameObject.active);
		// The first HeroReborn tap leaves life at 0 and time stops 2.5 s later. The second, with
		// gold set to 5, restores 100 life and normal time and puts the hero past x 118, while the
		// gold text still reads the 70 the level began with.
		Do("tap HeroReborn");
		Assert.Equal(0, Hero.GetLifePoint());
		Do("wait 2.5");
		Assert.Equal(0f, Time.timeScale);
		Hero.gold = 5;
		Do("tap HeroReborn", "wait 1");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(100, Hero.GetLifePoint());
		Assert.Equal("Gold : 70", Hero.talGold.Text);
		Assert.False(Hero.gameOverBg.gameObject.active);
		Assert.True(X > 118);
	}

	[Fact]
	public void PausingStopsTimeUntilContinueAndBackMainMenuLoadsTheMenuASecondLater()
	{
		Play(1);
		// Pausing sets time scale 0 under the translucent cover; Continue restores 1.
		Do("tap ShowPauses");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Hero.translucent.active);
		Do("tap ContinueGame");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Hero.pauses.gameObject.active);
		// BackMainMenu still shows scene 2 at 0.9 s and loads the menu, scene 1, by 1.1 s.
		Do("tap ShowPauses", "tap BackMainMenu", "wait 0.9");
		Assert.Equal(2, Engine.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(1, Engine.loadedLevel);
	}

	[Fact]
	public void VolumeSlidersAreStoredAndReadBackAtTheNextStart()
	{
		Play(1);
		// The music slider drives the camera's audio volume and the effects slider drives
		// Player.effectsVolume; reloading scene 2 reads both values back into the sliders.
		Do("tap ShowPauses", "slide SetMusicVolume 0.3", "slide SetEffectsVolume 0.6");
		Assert.Equal(0.3f, Camera.main.audio.volume);
		Assert.Equal(0.6f, Player.effectsVolume);
		Engine.LoadScene(2);
		Assert.Equal(0.3f, Hero.musicVolumeSlider.Value);
		Assert.Equal(0.6f, Hero.effectsVolumeSlider.Value);
	}

	[Fact]
	public void CoinsAndLifePacksArePickedUpAndAnUntouchedCoinGoesAfterSixSeconds()
	{
		Play(1);
		var pool = Find<GamePool>();
		// The coin at x 2 is collected within a second of walking: gold 20 and a rating of 0.05.
		pool.SpawnGold(new Vector3(2, 0.5f, 1));
		Do("hold right", "wait 1", "release right");
		Assert.Equal("Gold : 20", Hero.talGold.Text);
		Assert.Equal(0.05f, Hero.xingBar.Value, 3);
		// 70 damage leaves 30, and a life pack at the hero raises it to 80.
		Hero.PlayerApplyDamage(70);
		pool.SpawnLifeEnergy(Hero.transform.position);
		Do("wait 0.1");
		Assert.Equal(80, Hero.GetLifePoint());
		// An uncollected coin at x 20 is still there at 5.9 s and gone by 6.1 s.
		pool.SpawnGold(new Vector3(20, 0.5f, 0));
		Do("wait 5.9");
		Assert.Equal(1, Active("Gold(Clone)"));
		Do("wait 0.2");
		Assert.Equal(0, Active("Gold(Clone)"));
	}

	[Fact]
	public void TheCameraFollowsBetweenZeroAndOneHundredFiveAndFadesIn()
	{
		Play(1);
		// The fade starts visible and reaches alpha 0 within 1.5 s, by which time the camera x
		// equals the hero's.
		Assert.True(GUI.color.a > 0);
		Do("hold right", "wait 1.5");
		Assert.Equal(X, Camera.main.transform.position.x);
		Assert.Equal(0f, GUI.color.a);
		// With the hero at 105.5, the camera stays below 105.
		Place(105.5f);
		Do("wait 0.2");
		Assert.True(Camera.main.transform.position.x < 105);
	}

	[Fact]
	public void GameStateLogsWhatIsPostedAndHitPlayerPostsBackMainMenu()
	{
		Play(1);
		var center = NotificationCenter.DefaultCenter();
		// Each post logs one line naming GameState.
		center.PostNotification(this, "Pause");
		center.PostNotification(this, "EnemyKilled");
		Assert.Contains("暂停 : GameState", Lines);
		Assert.Contains("杀死敌人 : GameState", Lines);
		// HitPlayer makes a BackMainMenu post reach this observer, which MenuListener notes
		// through its method of that name.
		var listener = Target.At(50);
		center.AddObserver(listener, "BackMainMenu");
		listener.gameObject.AddComponent<MenuListener>();
		center.PostNotification(this, "HitPlayer");
		Assert.True(listener.gameObject.GetComponent<MenuListener>().Heard);
	}

	[Fact]
	public void ChildrenFollowObjectOnDisableAndObjectsTrueFalse()
	{
		Play(1);
		// Turning translucent off turns all its children off, and turning it on turns them back
		// on.
		Hero.translucent.active = true;
		Hero.translucent.active = false;
		Assert.True(Hero.translucent.transform.Cast<Transform>().All(c => !c.gameObject.active));
		Hero.translucent.active = true;
		Assert.True(Hero.translucent.transform.Cast<Transform>().All(c => c.gameObject.active));
		var follower = Find<ObjectOnDisable>();
		// Deactivating the follower's parent deactivates the follower's children; reactivating the
		// parent leaves the follower active in the hierarchy.
		follower.transform.parent.gameObject.active = false;
		Assert.True(follower.transform.Cast<Transform>().All(c => !c.gameObject.active));
		follower.transform.parent.gameObject.active = true;
		Assert.True(follower.gameObject.activeInHierarchy);
	}

	/// <summary>
	/// Receives the BackMainMenu message by method name and records that it came.
	/// </summary>
	class MenuListener : MonoBehaviour
	{
		public bool Heard;

		public void BackMainMenu() => Heard = true;
	}
}
