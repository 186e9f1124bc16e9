using UnityEngine;
using Xunit;
using static World;

public class PoolAndNotificationTests
{
	[Fact]
	public void AGrenadeIsReusedAfterItsBlastAndSpawnZombies5MakesOneOnDemand()
	{
		Load(2, ("currenLevel", 1));
		var pool = Find<GamePool>();
		pool.SpawnGrenade(new Vector3(3, 3, 0), 1);
		var grenade = GameObject.Find("Grenade(Clone)");
		Engine.Run(2);
		Assert.False(grenade.active);
		pool.SpawnGrenade(new Vector3(5, 3, 0), 1);
		Assert.Same(grenade, GameObject.Find("Grenade(Clone)"));
		pool.SpawnZombies5(new Vector3(1, 0, 0), -1);
		Assert.Equal(-1, GameObject.Find("Zombies5(Clone)").transform.localScale.x);
	}
}
