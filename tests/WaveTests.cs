/*
 * Drives a level through the World helpers: each test calls Play to load scene 2 with fresh prefs
 * and output, then calls spawner, pool and boss members directly, advances time with "wait"
 * commands and checks positions, names, animations, the hero's life and printed lines. SpawnNext
 * and Boss wrap one spawn each, so a test can hold the exact object that a call produced.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static World;

public class WaveTests
{
	/// <summary>
	/// Compares the active enemies before and after one SpwinEnemys call; returns null when nothing
	/// new appeared, and SingleOrDefault throws if more than one did.
	/// </summary>
	static GameObject SpawnNext()
	{
		var before = Enemies();
		Find<EnemysTypes>().SpwinEnemys();
		return Enemies().Except(before).SingleOrDefault();
	}

	/// <summary>
	/// Last(b =&gt; b) relies on Unity's bool conversion to skip objects without a Boss1, so it
	/// returns the last Boss1 in ActiveObjects order.
	/// </summary>
	static Boss1 Boss(float x)
	{
		Find<GamePool>().SpawnZombies8(new Vector3(x, 0.6f, 1), 1);
		return Engine.ActiveObjects().Select(go => go.GetComponent<Boss1>()).Last(b => b);
	}

	/// <summary>
	/// Tests read this printed warning as the number of hits that reached the boss's life bar.
	/// </summary>
	static int LifeBarLines => Count("SendMessage SetEnemyLifeBar has no receiver!");

	[Fact]
	public void AWaveSpawnsItsTableRightAndLeftOfTheSpawnerInLanesUntilTwenty()
	{
		Play(2);
		// Positions below are offsets from this truncated x, so the first spawn at spawner + 14
		// compares as 14.
		int spawner = (int)Find<EnemysTypes>().transform.position.x;
		var first = Enumerable.Range(0, 7).Select(i => SpawnNext()).ToArray();
		Assert.Equal(new float[] { 14, 15, -10, 13, 14, 15, -10 }, first.Select(z => z.transform.position.x - spawner));
		Assert.Equal(new[] { 0.6f, 0.38f, 0.61f, 0.39f, 0.62f, 0.4f, 0.38f }, first.Select(z => z.transform.position.y));
		Assert.Equal(new[] { 1f, -1.3f, 1.2f, -1.2f, 1.3f, -1f, -1.3f }, first.Select(z => z.transform.position.z));
		Assert.Equal(new[] { "-1,-1", "-1", "-1,-1", "-1" }, first.Take(4).Select(z => z.name));
		// Spawns eight to twenty must still succeed; the twenty-first yields null until
		// StartNewLevel restarts the table at +14.
		for (int i = 7; i < 20; i++)
		{
			Assert.NotNull(SpawnNext());
		}
		Assert.Null(SpawnNext());
		Hero.StartNewLevel();
		Assert.Equal(14, SpawnNext().transform.position.x - spawner);
	}

	[Fact]
	public void KindsFourToEightFaceTheirSideBossPartsSitOnTheGroundAndOtherLevelsUseTheDefaultTable()
	{
		Play(80);
		var spawned = Enumerable.Range(0, 20).Select(i => SpawnNext()).ToArray();
		Assert.Equal("3", spawned[1].name);
		// spawned[6] faces -1 while spawned[3] keeps +1.
		Assert.Equal(-1, spawned[6].transform.localScale.x);
		Assert.Equal(1, spawned[3].transform.localScale.x);
		// The boss part's y is 0, not a lane height.
		Assert.Equal(new Vector3(spawned[19].transform.position.x, 0, 1), spawned[19].transform.position);
		Assert.Equal("Boss3(Clone)", spawned[19].name);
		// StartNewLevel reads this pref, so level 90 takes effect for the next twenty spawns.
		PlayerPrefs.SetInt("currenLevel", 90);
		Hero.StartNewLevel();
		spawned = Enumerable.Range(0, 20).Select(i => SpawnNext()).ToArray();
		Assert.Equal(new[] { "5,1", "4", "Zombies3(Clone)" }, spawned.Take(3).Select(z => z.name));
		Assert.Equal("-1,-1", spawned[19].name);
	}

	[Fact]
	public void EachDeathBeforeTheTwentiethSpawnsAReplacementAtOnce()
	{
		Play(1);
		// The first reported death leaves exactly one active enemy and the second leaves two.
		Hero.SetEnemysNumber();
		Assert.Single(Enemies());
		Hero.SetEnemysNumber();
		Assert.Equal(2, Enemies().Length);
	}

	[Fact]
	public void TheBossDropsLandsThenFacesAndApproachesTheHero()
	{
		Play(41);
		var boss = Boss(6);
		// Dropped from y 0.6, the boss is at 0.3 after 0.1 s and lands at -0.2 by 0.4 s, leaving
		// two Dust effects.
		Do("wait 0.1");
		Assert.Equal(0.3f, boss.transform.position.y, 2);
		Do("wait 0.3");
		Assert.Equal(-0.2f, boss.transform.position.y, 2);
		Assert.Equal(2, Engine.ActiveObjects().Count(go => go.name == "Dust(Clone)"));
		Do("wait 0.6");
		// By 1 s it faces the hero on its left; in the next 0.5 s it walks about one unit toward
		// it.
		Assert.Equal(-1, boss.transform.localScale.x);
		float x = boss.transform.position.x;
		Do("wait 0.5");
		Assert.Equal(x - 1, boss.transform.position.x, 1);
	}

	[Fact]
	public void TheBossChoosesShieldAxeBiteOrWalkByDistance()
	{
		Play(41);
		// Distances 1.2, 2.5, 5 and 9 to the right pick shield, axe, "Wall" and head in that
		// order.
		var bosses = new[] { 1.2f, 2.5f, 5f, 9f }.Select(d => Boss(Hero.transform.position.x + d)).ToArray();
		Do("wait 0.9");
		Assert.True(bosses[0].animationTarget["AtkShield"].enabled);
		Assert.True(bosses[1].animationTarget["AtkAx"].enabled);
		Assert.True(bosses[2].animationTarget["Wall"].enabled);
		Assert.True(bosses[3].animationTarget["AtkHead"].enabled);
		Assert.All(bosses, b => Assert.Equal(-1, b.transform.localScale.x));
		// After UnprotectEnd the nearest boss switches from shield to axe within a second.
		bosses[0].UnprotectEnd();
		Do("wait 1");
		Assert.True(bosses[0].animationTarget["AtkAx"].enabled);
	}

	[Fact]
	public void TheBossHurtsTheHeroOnlyOnTheSideItFaces()
	{
		Play(41);
		var boss = Boss(3);
		Do("wait 0.9");
		// Facing away (+1), neither hit reaches the hero.
		boss.transform.localScale = new Vector3(1, 1, 1);
		boss.AxHit();
		boss.ShieldHit();
		Assert.Equal(100, Hero.GetLifePoint());
		boss.transform.localScale = new Vector3(-1, 1, 1);
		boss.AxHit();
		// Facing the hero, the axe costs 2 (100 to 98) and the shield 25 (98 to 73); at 3.5 away
		// only the axe lands (73 to 71).
		Assert.Equal(98, Hero.GetLifePoint());
		boss.ShieldHit();
		Assert.Equal(73, Hero.GetLifePoint());
		boss.transform.position = new Vector3(Hero.transform.position.x + 3.5f, -0.2f, 1);
		boss.ShieldHit();
		boss.AxHit();
		Assert.Equal(71, Hero.GetLifePoint());
	}

	[Fact]
	public void TheBossBitesEveryFrameWhileItsHeadIsNearBetweenTheBiteEvents()
	{
		Play(41);
		var boss = Boss(9);
		Do("wait 1.1");
		Assert.True(boss.animationTarget["AtkHead"].enabled);
		// Moving the head to 0.5 from the hero makes bites land each frame between bite events, so
		// 0.6 s leaves life between 70 and 99.
		boss.transform.position = new Vector3(Hero.transform.position.x + 0.5f, -0.2f, 1);
		Do("wait 0.6");
		Assert.InRange(Hero.GetLifePoint(), 70, 99);
	}

	[Fact]
	public void TheHerosAk47HurtsAnUnshieldedBossUntilItDiesIntoItsDeathObject()
	{
		Play(41, ("ak47BulletInt", 100));
		var boss = Boss(4.5f);
		Do("wait 0.9");
		boss.UnprotectEnd();
		// UnprotectEnd hides limb 18 at once.
		Assert.False(boss.myLimb[18].gameObject.active);
		Do("tap SetWeapons", "hold gun", "wait 1", "release gun");
		// One second of held fire lets 4 to 7 bullets reach the boss.
		Assert.InRange(LifeBarLines, 4, 7);
		for (int i = 0; i < 40; i++)
		{
			// 40 × 30 = 1200 damage; Engine.Step lets the destroy take effect before Assert.False
			// uses Unity's destroyed check.
			boss.ApplyAk47Damage(30);
		}
		Engine.Step();
		Assert.False(boss);
		Assert.Single(Engine.ActiveObjects(), go => go.name == "Boss1Death(Clone)");
		// The death object is gone after 5.1 s.
		Do("wait 5.1");
		Assert.DoesNotContain(Engine.ActiveObjects(), go => go.name == "Boss1Death(Clone)");
	}

	[Fact]
	public void TheShieldTakesHitsFromTheFrontAndDropsOnceAfterTheFirstFallToNineHundred()
	{
		Play(41);
		// At x 30 the boss stays out of reach of the hero, so only the damage calls below act on
		// it.
		var boss = Boss(30);
		Do("wait 0.9");
		for (int i = 0; i < 10; i++)
		{
			boss.ApplyAk47Damage(30);
		}
		// Facing the hero, the shield blocks all ten hits and no life bar line is printed.
		Assert.Equal(0, LifeBarLines);
		boss.transform.localScale = new Vector3(1, 1, 1);
		for (int i = 0; i < 4; i++)
		{
			boss.ApplyAk47Damage(30);
		}
		Assert.Equal(4, LifeBarLines);
		// Four hits from behind start Unprotect, but limb 18 stays visible until about 1.1 s
		// later.
		Assert.True(boss.animationTarget["Unprotect"].enabled);
		Assert.True(boss.myLimb[18].gameObject.active);
		Do("wait 1.1");
		Assert.False(boss.myLimb[18].gameObject.active);
		boss.transform.localScale = new Vector3(-1, 1, 1);
		// Once the shield is down a front hit counts, and Unprotect does not restart.
		boss.ApplyAk47Damage(30);
		Assert.Equal(5, LifeBarLines);
		Assert.False(boss.animationTarget["Unprotect"].enabled);
	}

	[Fact]
	public void BackEnemayReturnsBossesWholeForTheirNextDropAndABossPastOneHundredSixteenIsDestroyed()
	{
		Play(41);
		var boss = Boss(20);
		var far = Boss(117);
		Do("wait 0.1");
		// A boss spawned past x 116 is destroyed within 0.1 s.
		Assert.False(far);
		Do("wait 0.8");
		boss.UnprotectEnd();
		NotificationCenter.DefaultCenter().PostNotification(Hero, "BackEnemay");
		Assert.False(boss.gameObject.active);
		// The next Boss(20) reuses the same deactivated object with limb 18 shown again and drops
		// it from 0.3 as before.
		Assert.Same(boss, Boss(20));
		Assert.True(boss.myLimb[18].gameObject.active);
		Do("wait 0.1");
		Assert.Equal(0.3f, boss.transform.position.y, 2);
	}

	[Fact]
	public void EffectsReturnToTheirPoolsAndBloodXSplashesOnTheGround()
	{
		Play(1);
		var pool = Find<GamePool>();
		pool.StartCoroutine(pool.SpawnBlood(new Vector3(5, 1, 0), 1));
		pool.StartCoroutine(pool.SpawnBulletSparks(new Vector3(5, 1, 0), -1));
		pool.StartCoroutine(pool.SpawnDust(new Vector3(5, 1, 0)));
		pool.StartCoroutine(pool.SpawnSkull6(new Vector3(5, 1, 0)));
		pool.SpawnBloodX(new Vector3(5, 2, 0), 1);
		// A direction of -1 flips the sparks' x scale.
		Assert.Equal(-1, GameObject.Find("BulletSparks(Clone)").transform.localScale.x);
		Do("wait 0.3");
		// After 0.3 s blood, sparks and dust are inactive, so GameObject.Find no longer returns
		// them.
		Assert.Null(GameObject.Find("Blood(Clone)"));
		Assert.Null(GameObject.Find("BulletSparks(Clone)"));
		Assert.Null(GameObject.Find("Dust(Clone)"));
		var bloodX = GameObject.Find("BloodX(Clone)");
		Do("wait 1");
		// After a second BloodX plays animation 1; the skull is gone by 3.3 s and BloodX is
		// inactive by 6.3 s.
		Assert.Equal(1, bloodX.GetComponent<PackedSprite>().playingAnim);
		Do("wait 2");
		Assert.Null(GameObject.Find("Skull6(Clone)"));
		Do("wait 3");
		Assert.False(bloodX.active);
	}
}
