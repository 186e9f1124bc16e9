/*
 * Checks two shared services through a played level: the object pool, which hands an unspawned
 * object back out renamed and moved for its next use, and the notification center, whose observers
 * answer posts until their scene is replaced.
 */
using UnityEngine;
using Xunit;
using static World;

public class PoolAndNotificationTests
{
	[Fact]
	public void PooledObjectsAreReusedAfterUnspawnAndAnEmptyPoolMakesOneOnDemand()
	{
		Play(1, ("grenadeWeapons", 3));
		var pool = Find<GamePool>();
		pool.SpawnGrenade(new Vector3(3, 3, 0), 1);
		var grenade = GameObject.Find("Grenade(Clone)");
		Engine.Run(2);
		Assert.False(grenade.active);
		pool.SpawnGrenade(new Vector3(5, 3, 0), 1);
		// The grenade went inactive within its 2 s, so the second spawn reuses that same object
		// instead of cloning another.
		Assert.Same(grenade, GameObject.Find("Grenade(Clone)"));
		pool.SpawnZombies2(new Vector3(20, 0, 0), 7);
		var zombie = GameObject.Find("7");
		// Zombies are named by the id passed in, so unspawning "7" and spawning id 8 renames that
		// same object to "8" and moves it to x 30.
		pool.UnspawnZombies2(zombie);
		pool.SpawnZombies2(new Vector3(30, 0, 0), 8);
		Assert.Equal("8", zombie.name);
		Assert.Equal(30, zombie.transform.position.x);
		// The last argument sets the facing: -1 comes out as a mirrored x scale.
		pool.SpawnZombies5(new Vector3(1, 0, 0), -1);
		Assert.Equal(-1, GameObject.Find("Zombies5(Clone)").transform.localScale.x);
	}

	[Fact]
	public void ObserversReceiveWhatIsPostedUnderTheirNamesUntilTheirSceneIsGone()
	{
		Play(1, ("ak47BulletInt", 5));
		var revolver = Hero.myWeapons[2].GetComponent<AudioSource>();
		NotificationCenter.DefaultCenter().PostNotification(Hero, "OnStartFire");
		Assert.True(revolver.isPlaying);
		NotificationCenter.DefaultCenter().PostNotification(Hero, "OnStopFire");
		Assert.False(revolver.isPlaying);
		Do("tap SetWeapons", "wait 0.1");
		NotificationCenter.DefaultCenter().PostNotification(Hero, "OnStartFire");
		Assert.False(revolver.isPlaying);
		Assert.True(Hero.myWeapons[6].GetComponent<AudioSource>().isPlaying);
		// Lines is cleared after scene 2 loads and steps once, so the single logged line shows
		// that a PlayerDead post reaches only the game-state logger.
		Engine.LoadScene(2);
		Engine.Step();
		Lines.Clear();
		NotificationCenter.DefaultCenter().PostNotification(this, "PlayerDead");
		Assert.Equal(new[] { "玩家死亡 : GameState" }, Lines);
	}
}
