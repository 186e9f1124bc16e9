using UnityEngine;
using System.Collections;

/// <summary>
/// One component owns every pool in the scene. Each kind of object has three members: a pool, a
/// private count and a prefab assigned in the Inspector. The count fields are private and not
/// marked serializable, so the Inspector never sets them. Their values come only from the
/// initializers written here.
/// </summary>
[System.Serializable]
public class GamePool : MonoBehaviour {
	
	//箭
	GameObjectPool arrowPool;                        //箭对象池
	/// <summary>
	/// This count has no initializer, so it is 0. The arrow pool is then built with a size argument
	/// of 0 and pre-populates nothing.
	/// </summary>
	int arrowNumber;                                //箭个数
	public GameObject arrowPrefab;                  //箭物体预制件
	//炸弹
	private GameObjectPool grenadePool;             //炸弹对象池
	/// <summary>
	/// This count is 0 because it has no initializer. The same holds for every other count below
	/// that has no "=1".
	/// </summary>
	int grenadeNumber;                              //炸弹个数
	public GameObject grenadePrefab;                //炸弹预制件
	//炸弹炸开
	private GameObjectPool grenadeFirePool;         //炸弹爆炸的对象池
	int grenadeFireNumber;                          //炸弹爆炸个数
	public GameObject grenadeFirePrefab;            //炸弹爆炸预制件
	//箭炸开
	private GameObjectPool arrowFirePool;           //箭爆炸的对象池
	int arrowFireNumber;                            //箭爆炸个数
	public GameObject arrowFirePrefab;              //箭爆炸预制件
	//Zombies1
	private GameObjectPool zombies1Pool;            //Zombies1对象池
	/// <summary>
	/// This is one of the few counts set to 1. Awake passes 2 as the size argument for this pool
	/// and pre-populates one instance.
	/// </summary>
	int zombies1Number=1;                          //Zombies1个数
	public GameObject zombies1Prefab;               //Zombies1预制件
	//Zombies2
	private GameObjectPool zombies2Pool;            //Zombies2对象池
	int zombies2Number=1;                           //Zombies2个数
	public GameObject zombies2Prefab;               //Zombies2预制件
	//Zombies3
	private GameObjectPool zombies3Pool;            //Zombies3对象池
	int zombies3Number=1;                           //Zombies3个数
	public GameObject zombies3Prefab;               //Zombies3预制件
	//Zombies4
	private GameObjectPool zombies4Pool;                        //Zombies4对象池
	int zombies4Number=1;                                       //Zombies4个数
	public GameObject zombies4Prefab;                           //Zombies4预制件
	//Zombies5
	private GameObjectPool zombies5Pool;                        //Zombies5对象池
	/// <summary>
	/// Unlike zombies 1 to 4 and 6 to 8, this count has no initializer. It stays 0, so this pool
	/// starts empty.
	/// </summary>
	int zombies5Number;                                         //Zombies5个数
	public GameObject zombies5Prefab;                           //Zombies5预制件
	//Zombies6
	private GameObjectPool zombies6Pool;                        //Zombies6对象池
	int zombies6Number=1;                                       //Zombies6个数
	public GameObject zombies6Prefab;                           //Zombies6预制件
	//Zombies7
	private GameObjectPool zombies7Pool;                        //Zombies7对象池
	int zombies7Number=1;                                       //Zombies7个数
	public GameObject zombies7Prefab;                           //Zombies7预制件
	//Zombies8
	private GameObjectPool zombies8Pool;                        //Zombies8对象池
	int zombies8Number=1;                                       //Zombies8个数
	public GameObject zombies8Prefab;                           //Zombies8预制件
	//骷髅掉落
	private GameObjectPool skullPool;               //骷髅掉落的对象池
	int skullNumber;                                //骷髅掉落个数
	public GameObject skullPrefab;                  //骷髅掉落预制件
	//骷髅掉落2
	private GameObjectPool skull2Pool;              //骷髅掉落2的对象池
	int skull2Number;                               //骷髅掉落2个数
	public GameObject skull2Prefab;                 //骷髅掉落2预制件
	//骷髅掉落3
	private GameObjectPool skull3Pool;              //骷髅掉落3的对象池
	int skull3Number;                               //骷髅掉落3个数
	public GameObject skull3Prefab;                 //骷髅掉落3预制件
	//骷髅掉落4
	private GameObjectPool skull4Pool;              //骷髅掉落4的对象池
	int skull4Number;                               //骷髅掉落4个数
	public GameObject skull4Prefab;                 //骷髅掉落4预制件
	//骷髅掉落5
	private GameObjectPool skull5Pool;              //骷髅掉落5的对象池
	int skull5Number;                               //骷髅掉落5个数
	public GameObject skull5Prefab;                 //骷髅掉落5预制件
	//骷髅掉落6
	private GameObjectPool skull6Pool;              //骷髅掉落6的对象池
	int skull6Number;                               //骷髅掉落6个数
	public GameObject skull6Prefab;                 //骷髅掉落6预制件
	//血1
	private GameObjectPool bloodPool;               //鲜血的对象池
	int bloodNumber;                                //鲜血个数
	public GameObject bloodPrefab;                  //鲜血预制件
	//血2
	private GameObjectPool blood1Pool;              //鲜血1的对象池
	int blood1Number;                               //鲜血1个数
	public GameObject blood1Prefab;                 //鲜血1预制件
	//血3
	private GameObjectPool blood2Pool;              //鲜血2的对象池
	int blood2Number;                               //鲜血2个数
	public GameObject blood2Prefab;                 //鲜血2预制件


	//砍Boss(僵尸)后飞出的血
	private GameObjectPool bloodXPool;              //砍僵尸后飞出的血对象池
	int bloodXNumber;                               //砍僵尸后飞出的血个数
	public GameObject bloodXPrefab;                 //砍僵尸后飞出的血预制件
	//AK47
	private GameObjectPool bulletAK47Pool;          //AK47枪支的对象池
	int bulletAK47Number;                           //AK47枪支个数
	public GameObject bulletAK47Prefab;             //AK47枪支预制件
	//Shotgun
	private GameObjectPool bulletShotgunPool;       //Shotgun子弹的对象池
	int bulletShotgunNumber;                        //Shotgun子弹个数
	public GameObject bulletShotgunPrefab;          //Shotgun子弹预制件

	//Mingun
	private GameObjectPool bulletMingunPool;        //Mingun子弹的对象池
	int bulletMingunNumber;                        //Mingun子弹个数
	public GameObject bulletMingunPrefab;          //Mingun子弹预制件


	//炸出来的part1
	private GameObjectPool boss2Pool;               //炸part1的对象池
	int boss2Number;                                //炸part1个数
	public GameObject boss2Prefab;                  //炸part1预制件
	//炸出来的part2
	private GameObjectPool boss3Pool;               //炸part2的对象池
	int boss3Number;                                //炸part2个数
	public GameObject boss3Prefab;                  //炸part2预制件
	//炸出来的part3
	private GameObjectPool boss4Pool;               //炸part3的对象池
	int boss4Number;                                //炸part3个数
	public GameObject boss4Prefab;                  //炸part3预制件
	//dust(龙行走的时帧动画)
	private GameObjectPool dustPool;                //dust的对象池
	int dustNumber;                                 //dust个数
	public GameObject dustPrefab;                   //dust预制件
	//火星爆炸1
	private GameObjectPool bulletSparksPool;        //火星爆炸1的对象池
	int bulletSparksNumber;                         //火星爆炸1个数
	public GameObject bulletSparksPrefab;           //火星爆炸1预制件
	//火星爆炸2
	private GameObjectPool bulletSparks1Pool;       //火星爆炸2的对象池
	int bulletSparks1Number;                        //火星爆炸2个数
	public GameObject bulletSparks1Prefab;          //火星爆炸2预制件
	//火星爆炸3
	private GameObjectPool bulletSparks2Pool;       //火星爆炸3的对象池
	int bulletSparks2Number;                        //火星爆炸3个数
	public GameObject bulletSparks2Prefab;          //火星爆炸3预制件
	//金币
	private GameObjectPool goldPool;                //金币的对象池
	int goldNumber;                                 //金币个数
	public GameObject goldPrefab;                   //金币预制件
	//血块
	private GameObjectPool lifeEnergyPool;          //血块的对象池
	int lifeEnergyNumber;                           //血块个数
	public GameObject lifeEnergyPrefab;             //血块预制件

	/// <summary>
	/// 初始化GameObjectPool对象池（初始化方法由游戏设计者自行编写）
	/// </summary>
	public virtual void Awake()
	{
		//箭
		arrowPool = new GameObjectPool(arrowPrefab,arrowNumber*2,InitializeGameObject, false);
		// Each pool is built with twice its count as the size argument, then pre-populated with
		// the count itself. For a count of 1, the pool gets 2 as its size and 1 instance is
		// created up front. This runs in Awake so the pools exist before any Start or later call
		// spawns from them.
		arrowPool.PrePopulate(arrowNumber);
		//炸弹
		grenadePool = new GameObjectPool(grenadePrefab, grenadeNumber*2, InitializeGameObject, false);
		grenadePool.PrePopulate(grenadeNumber);
		//炸弹炸开
		grenadeFirePool = new GameObjectPool(grenadeFirePrefab, grenadeFireNumber*2, InitializeGameObject, false);
		grenadeFirePool.PrePopulate(grenadeFireNumber);
		//箭炸开
		arrowFirePool = new GameObjectPool(arrowFirePrefab, arrowFireNumber*2, InitializeGameObject, false);
		arrowFirePool.PrePopulate(arrowFireNumber);
		//Zombies1
		zombies1Pool = new GameObjectPool(zombies1Prefab, zombies1Number*2, InitializeGameObject, false);
		zombies1Pool.PrePopulate(zombies1Number);
		//Zombies2
		zombies2Pool = new GameObjectPool(zombies2Prefab, zombies2Number*2, InitializeGameObject, false);
		zombies2Pool.PrePopulate(zombies2Number);
		//Zombies3
		zombies3Pool = new GameObjectPool(zombies3Prefab, zombies3Number*2, InitializeGameObject, false);
		zombies3Pool.PrePopulate(zombies3Number);
		//Zombies4
		zombies4Pool = new GameObjectPool(zombies4Prefab, zombies4Number*2, InitializeGameObject, false);
		zombies4Pool.PrePopulate(zombies4Number);
		//Zombies5
		zombies5Pool = new GameObjectPool(zombies5Prefab, zombies5Number*2, InitializeGameObject, false);
		zombies5Pool.PrePopulate(zombies5Number);
		//Zombies6
		zombies6Pool = new GameObjectPool(zombies6Prefab, zombies6Number*2, InitializeGameObject, false);
		zombies6Pool.PrePopulate(zombies6Number);
		//Zombies7
		zombies7Pool = new GameObjectPool(zombies7Prefab, zombies7Number*2, InitializeGameObject, false);
		zombies7Pool.PrePopulate(zombies7Number);
		//Zombies8
		zombies8Pool = new GameObjectPool(zombies8Prefab, zombies8Number*2, InitializeGameObject, false);
		zombies8Pool.PrePopulate(zombies8Number);
		//骷髅掉落
		skullPool = new GameObjectPool(skullPrefab, skullNumber*2, InitializeGameObject, false);
		skullPool.PrePopulate(skullNumber);
		//骷髅掉落2
		skull2Pool = new GameObjectPool(skull2Prefab, skull2Number*2, InitializeGameObject, false);
		skull2Pool.PrePopulate(skull2Number);
		//骷髅掉落3
		skull3Pool = new GameObjectPool(skull3Prefab, skull3Number*2, InitializeGameObject, false);
		skull3Pool.PrePopulate(skull3Number);
		//骷髅掉落4
		skull4Pool = new GameObjectPool(skull4Prefab, skull4Number*2, InitializeGameObject, false);
		skull4Pool.PrePopulate(skull4Number);
		//骷髅掉落5
		skull5Pool = new GameObjectPool(skull5Prefab, skull5Number*2, InitializeGameObject, false);
		skull5Pool.PrePopulate(skull5Number);
		//骷髅掉落6
		skull6Pool = new GameObjectPool(skull6Prefab, skull6Number*2, InitializeGameObject, false);
		skull6Pool.PrePopulate(skull6Number);
		//鲜血
		bloodPool = new GameObjectPool(bloodPrefab, bloodNumber*2, InitializeGameObject, false);
		bloodPool.PrePopulate(bloodNumber);
		//鲜血1
		blood1Pool = new GameObjectPool(blood1Prefab, blood1Number*2, InitializeGameObject, false);
		blood1Pool.PrePopulate(blood1Number);
		//鲜血2
		blood2Pool = new GameObjectPool(blood2Prefab, blood2Number*2, InitializeGameObject, false);
		blood2Pool.PrePopulate(blood2Number);
		//砍僵尸后飞出的血
		bloodXPool = new GameObjectPool(bloodXPrefab, bloodXNumber*2, InitializeGameObject, false);
		bloodXPool.PrePopulate(bloodXNumber);
		//AK47
		bulletAK47Pool = new GameObjectPool(bulletAK47Prefab, bulletAK47Number*2, InitializeGameObject, false);
		bulletAK47Pool.PrePopulate(bulletAK47Number);
		//Shotgun
		bulletShotgunPool = new GameObjectPool(bulletShotgunPrefab, bulletShotgunNumber*2, InitializeGameObject, false);
		bulletShotgunPool.PrePopulate(bulletShotgunNumber);

		//Mingun
		bulletMingunPool = new GameObjectPool(bulletMingunPrefab, bulletMingunNumber*2, InitializeGameObject, false);
		bulletMingunPool.PrePopulate(bulletMingunNumber);
		//炸出来的part1
		boss2Pool = new GameObjectPool(boss2Prefab, boss2Number*2, InitializeGameObject, false);
		boss2Pool.PrePopulate(boss2Number);
		//炸出来的part2
		boss3Pool = new GameObjectPool(boss3Prefab, boss3Number*2, InitializeGameObject, false);
		boss3Pool.PrePopulate(boss3Number);
		//炸出来的part3
		boss4Pool = new GameObjectPool(boss4Prefab, boss4Number*2, InitializeGameObject, false);
		boss4Pool.PrePopulate(boss4Number);
		//dust(龙行走的时帧动画)
		dustPool = new GameObjectPool(dustPrefab, dustNumber*2, InitializeGameObject, false);
		dustPool.PrePopulate(dustNumber);
		//火星爆炸
		bulletSparksPool = new GameObjectPool(bulletSparksPrefab, bulletSparksNumber*2, InitializeGameObject, false);
		bulletSparksPool.PrePopulate(bulletSparksNumber);
		//火星爆炸1
		bulletSparks1Pool = new GameObjectPool(bulletSparks1Prefab, bulletSparks1Number*2, InitializeGameObject, false);
		bulletSparks1Pool.PrePopulate(bulletSparks1Number);
		//火星爆炸2
		bulletSparks2Pool = new GameObjectPool(bulletSparks2Prefab, bulletSparks2Number*2, InitializeGameObject, false);
		bulletSparks2Pool.PrePopulate(bulletSparks2Number);
		//金币
		goldPool = new GameObjectPool(goldPrefab, goldNumber*2, InitializeGameObject, false);
		goldPool.PrePopulate(goldNumber);
		//血块
		lifeEnergyPool = new GameObjectPool(lifeEnergyPrefab, lifeEnergyNumber*2, InitializeGameObject, false);
		lifeEnergyPool.PrePopulate(lifeEnergyNumber);
	}
	/// <summary>
	/// 初始化对象的调用函数（初始化方法由游戏设计者自行编写）
	/// </summary>
	/// <param name="target">Target.</param>
	public virtual void InitializeGameObject(GameObject target)
	{
		
	}
	
	/// <summary>
	/// 管理“箭”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	/// <param name="dir">Facing: 1 right, -1 left.</param>
	public virtual void SpawnArrow(Vector3 spawnPoint, int dir)
	{
		// The arrow is placed with the identity rotation and then turned by the dir test below.
		GameObject newArrow = arrowPool.Spawn(spawnPoint, Quaternion.identity);
		// Only dir == 1 gives the 0° facing. Any other value, including 0, turns the arrow 180°
		// about Y.
		if(dir==1)
			newArrow.transform.eulerAngles=Vector3.zero;
		else
			newArrow.transform.eulerAngles=new Vector3(0,180,0);
		// The speed scales with dir. With dir = 1 the velocity is (15, 2, 0). With dir = −1 it is
		// (−15, 2, 0). With dir = 0 the arrow only rises at 2.
		Rigidbody rigidbody = newArrow.rigidbody;   //物体刚体移动
		// TransformDirection uses this GamePool's transform, not the arrow's. The launch direction
		// therefore follows how the pool object is rotated in the scene.
		rigidbody.velocity = transform.TransformDirection( new Vector3(15*dir, 2, 0));
	}

	/// <summary>
	/// 放回(管理)“箭”,当箭的场景参数属性变为Never时，系统会自动调用“箭”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnArrow(GameObject obj)
	{
		// The arrow is only returned here. Nothing in this class calls UnspawnArrow, so some other
		// script has to call it for each arrow that was spawned.
		arrowPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“炸弹”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	/// <param name="dir">Facing: 1 right, -1 left.</param>
	public virtual void SpawnGrenade(Vector3 spawnPoint, int dir)
	{
		// The grenade keeps the identity rotation. Here dir only changes the horizontal speed.
		GameObject newGrenade = grenadePool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody = newGrenade.rigidbody;   //物体刚体移动
		// With dir = 1 the velocity is (5, 2, 0). With dir = −1 it is (−5, 2, 0). Like the arrow,
		// the direction is in the pool object's local space.
		rigidbody.velocity = transform.TransformDirection( new Vector3(5*dir, 2, 0));
	}
	/// <summary>
	/// 放回(管理)“炸弹”,当炸弹的场景参数属性变为Never时，系统会自动调用“炸弹”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnGrenade(GameObject obj)
	{
		grenadePool.Unspawn(obj);
	}

	/// <summary>
	/// 管理“炸弹爆炸”的出生
	/// </summary>
	/// <returns>The grenade fire.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnGrenadeFire(Vector3 spawnPoint)
	{
		// This is a coroutine, so the caller has to run it through StartCoroutine. Calling it
		// directly builds the iterator but spawns nothing.
		GameObject newGrenadeFire = grenadeFirePool.Spawn(spawnPoint, Quaternion.identity);
		// The blast effect stays out for 1 second and is then returned by this same coroutine. If
		// the coroutine is stopped, or this component is disabled before then, the object is never
		// returned.
		yield return new WaitForSeconds(1f);
		UnspawnGrenadeFire(newGrenadeFire);
	}
	/// <summary>
	/// 放回(管理)“炸弹爆炸”,当炸弹爆炸时间设定之后，系统会自动调用“炸弹爆炸”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnGrenadeFire(GameObject obj)
	{
		grenadeFirePool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“箭爆炸”的出生
	/// </summary>
	/// <returns>The arrow fire.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnArrowFire(Vector3 spawnPoint)
	{
		// This runs as a coroutine like SpawnGrenadeFire, but the delay is shorter.
		GameObject newArrowFire = arrowFirePool.Spawn(spawnPoint, Quaternion.identity);
		// The arrow blast stays out for 0.6 seconds.
		yield return new WaitForSeconds(0.6f);
		UnspawnArrowFire(newArrowFire);
	}
	/// <summary>
	/// 放回(管理)“箭爆炸”,当箭爆炸时间设定之后，系统会自动调用“箭爆炸”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnArrowFire(GameObject obj)
	{
		arrowFirePool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies1”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	/// <param name="typesDate">Types date.</param>
	public virtual void SpawnZombies1(Vector3 spawnPoint, Vector3 typesDate)
	{
		// The spawned zombie is handed back only through its name. This method returns nothing.
		GameObject newZombies1 = zombies1Pool.Spawn(spawnPoint, Quaternion.identity);
		// Only the y and z components are used, written as "y,z". For example, (0, 3, 5) becomes
		// the name "3,5", and x is ignored. Whatever reads the name has to split it on the comma.
		newZombies1.name=((typesDate.y.ToString())+","+typesDate.z.ToString());
	}
	/// <summary>
	/// 放回(管理)“Zombies1”,当死亡之后，系统会自动调用“Zombies1”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies1(GameObject obj)
	{
		zombies1Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies2”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	/// <param name="typesDate">Types date.</param>
	public virtual void SpawnZombies2(Vector3 spawnPoint, int typesDate)
	{
		GameObject newZombies2 = zombies2Pool.Spawn(spawnPoint, Quaternion.identity);
		// Here the int argument becomes the whole name. For example, 2 gives the name "2".
		newZombies2.name=typesDate.ToString();
	}
	/// <summary>
	/// 放回(管理)“Zombies2”,当死亡之后，系统会自动调用“Zombies2”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies2(GameObject obj)
	{
		zombies2Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies3”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnZombies3(Vector3 spawnPoint)
	{
		// No data is set on this zombie. It keeps the prefab's scale and name.
		zombies3Pool.Spawn(spawnPoint, Quaternion.identity);
	}
	/// <summary>
	/// 放回(管理)“Zombies3”,当死亡之后，系统会自动调用“Zombies3”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies3(GameObject obj)
	{
		zombies3Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“骷髅”的出生
	/// </summary>
	/// <returns>The skull.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnSkull(Vector3 spawnPoint)
	{
		GameObject newSkull = skullPool.Spawn(spawnPoint, Quaternion.identity);
		// GetComponent(typeof(Rigidbody)) finds the same component that the .rigidbody shortcut
		// returns in the later skull methods.
		Rigidbody rigidbody = newSkull.GetComponent(typeof(Rigidbody)) as Rigidbody;  //刚体移动
		// The skull always leaves at (1, 1, 0) in the pool object's local space, with no random
		// part.
		rigidbody.velocity = transform.TransformDirection( new Vector3(1, 1, 0));
		// The angular velocity is in radians per second about Z, so 10 is a little over one and a
		// half turns per second.
		rigidbody.angularVelocity=new Vector3(0,0,10);   //可以理解为刚体移动时的初始速度
		// Every skull variant stays out for exactly 3 seconds, whether or not it has landed, and
		// is then returned.
		yield return new WaitForSeconds(3f);
		UnspawnSkull(newSkull);
	}
	/// <summary>
	/// 放回(管理)“骷髅”,骷髅掉落过程之后，系统会自动调用“骷髅”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnSkull(GameObject obj)
	{
		skullPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“骷髅2”的出生
	/// </summary>
	/// <returns>The skull2.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnSkull2(Vector3 spawnPoint)
	{
		GameObject newSkull2 = skull2Pool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody = newSkull2.rigidbody;
		// The upward speed is random, from 0 up to 6 (Random.value lies in [0, 1]). The sideways
		// drift is fixed at +0.5.
		rigidbody.velocity = transform.TransformDirection( new Vector3(0.5f, Random.value*6, 0));
		rigidbody.angularVelocity=new Vector3(0,0,15);
		yield return new WaitForSeconds(3f);
		UnspawnSkull2(newSkull2);
	}
	/// <summary>
	/// 放回(管理)“骷髅2”,骷髅2掉落过程之后，系统会自动调用“骷髅2”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnSkull2(GameObject obj)
	{
		skull2Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“骷髅3”的出生
	/// </summary>
	/// <returns>The skull3.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnSkull3(Vector3 spawnPoint)
	{
		GameObject newSkull3 = skull3Pool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody = newSkull3.rigidbody;
		// This skull has no sideways speed. Its upward speed runs from 0 to 7.
		rigidbody.velocity = transform.TransformDirection( new Vector3(0, Random.value*7, 0));
		rigidbody.angularVelocity=new Vector3(0,0,20);
		yield return new WaitForSeconds(3f);
		UnspawnSkull3(newSkull3);
	}
	/// <summary>
	/// 放回(管理)“骷髅3”,骷髅3掉落过程之后，系统会自动调用“骷髅3”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnSkull3(GameObject obj)
	{
		skull3Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“骷髅4”的出生
	/// </summary>
	/// <returns>The skull4.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnSkull4(Vector3 spawnPoint)
	{
		GameObject newSkull4 = skull4Pool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody = newSkull4.rigidbody;
		// This skull drifts left at 0.5, rises at 0 to 8, and spins faster at 30.
		rigidbody.velocity = transform.TransformDirection( new Vector3(-0.5f, Random.value*8, 0));
		rigidbody.angularVelocity=new Vector3(0,0,30);
		yield return new WaitForSeconds(3f);
		UnspawnSkull4(newSkull4);
	}
	/// <summary>
	/// 放回(管理)“骷髅4”,骷髅4掉落过程之后，系统会自动调用“骷髅4”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnSkull4(GameObject obj)
	{
		skull4Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“骷髅5”的出生
	/// </summary>
	/// <returns>The skull5.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnSkull5(Vector3 spawnPoint)
	{
		GameObject newSkull5 = skull5Pool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody = newSkull5.rigidbody;
		// Skulls 5 and 6 both drift left at 1 and spin at 40. Only the upward range differs: 0 to
		// 4 here, 0 to 2 in skull 6. The spread of left and right drifts across the six variants
		// makes the pieces fan out.
		rigidbody.velocity = transform.TransformDirection( new Vector3(-1, Random.value*4, 0));
		rigidbody.angularVelocity=new Vector3(0,0,40);
		yield return new WaitForSeconds(3f);
		UnspawnSkull5(newSkull5);
	}
	/// <summary>
	/// 放回(管理)“骷髅5”,骷髅5掉落过程之后，系统会自动调用“骷髅5”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnSkull5(GameObject obj)
	{
		skull5Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“骷髅6”的出生
	/// </summary>
	/// <returns>The skull6.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnSkull6(Vector3 spawnPoint)
	{
		GameObject newSkull6 = skull6Pool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody = newSkull6.rigidbody;
		rigidbody.velocity = transform.TransformDirection( new Vector3(-1,Random.value*2, 0));
		rigidbody.angularVelocity=new Vector3(0,0,40);
		yield return new WaitForSeconds(3f);
		UnspawnSkull6(newSkull6);
	}
	/// <summary>
	/// 放回(管理)“骷髅6”,骷髅6掉落过程之后，系统会自动调用“骷髅6”的销毁方法
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnSkull6(GameObject obj)
	{
		skull6Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“血”的出生
	/// </summary>
	/// <returns>The blood.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBlood(Vector3 spawnPoint,int dir)
	{
		GameObject newBlood = bloodPool.Spawn(spawnPoint, Quaternion.identity);
		// Scale is read, changed and written back because a Vector3 is a value type. Changing
		// newBlood.transform.localScale.x directly would not compile.
		Vector3 scale = newBlood.transform.localScale;
		// dir replaces the prefab's X scale outright, so its size is lost. With 1 the sprite keeps
		// its facing, with −1 it is mirrored, and with 0 it collapses to zero width.
		scale.x=dir;
		newBlood.transform.localScale=scale;
		Vector3 angles = newBlood.transform.eulerAngles;
		// This uses the int overload of Random.Range, where the upper bound is excluded. The tilt
		// is a whole number of degrees from −30 to 29.
		angles.z=Random.Range(-30,30);    //随机数，血的朝向为±30度
		newBlood.transform.eulerAngles=angles;
		// This splash lasts 0.2 seconds, while Blood1 and Blood2 last 0.1.
		yield return new WaitForSeconds(0.2f);
		UnspawnBlood(newBlood);
	}
	/// <summary>
	/// 放回(管理)“血”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBlood(GameObject obj)
	{
		bloodPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“血1”的出生
	/// </summary>
	/// <returns>The blood1.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBlood1(Vector3 spawnPoint,int dir)
	{
		// This works the same as SpawnBlood: mirror by dir, tilt from −30 to 29 degrees, then
		// return after 0.1 seconds.
		GameObject newBlood1 = blood1Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newBlood1.transform.localScale;
		scale.x=dir;
		newBlood1.transform.localScale=scale;
		Vector3 angles = newBlood1.transform.eulerAngles;
		angles.z=Random.Range(-30,30);
		newBlood1.transform.eulerAngles=angles;
		yield return new WaitForSeconds(0.1f);
		UnspawnBlood1(newBlood1);
	}
	/// <summary>
	/// 放回(管理)“血1”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBlood1(GameObject obj)
	{
		blood1Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“血2”的出生
	/// </summary>
	/// <returns>The blood2.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBlood2(Vector3 spawnPoint,int dir)
	{
		// This works the same as SpawnBlood1, with its own pool.
		GameObject newBlood2 = blood2Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newBlood2.transform.localScale;
		scale.x=dir;
		newBlood2.transform.localScale=scale;
		Vector3 angles = newBlood2.transform.eulerAngles;
		angles.z=Random.Range(-30,30);
		newBlood2.transform.eulerAngles=angles;
		yield return new WaitForSeconds(0.1f);
		UnspawnBlood2(newBlood2);
	}
	/// <summary>
	/// 放回(管理)“血2”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBlood2(GameObject obj)
	{
		blood2Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“砍Boss(僵尸)后飞出的血”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnBloodX(Vector3 spawnPoint,int dir)
	{
		// This is not a coroutine. The spray is launched and never returned here, so some other
		// script has to call UnspawnBloodX.
		GameObject newBloodX = bloodXPool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newBloodX.transform.localScale;
		// The X scale is set to −dir, the opposite of the other blood effects, so this sprite
		// faces away from dir.
		scale.x=-dir;
		newBloodX.transform.localScale=scale;
		Rigidbody rigidbody = newBloodX.rigidbody;
		// The horizontal speed is dir × 2 plus a random part in [0, 1]. With dir = 1 it runs from
		// 2 to 3. With dir = −1 it runs from −2 to −1. The random part always pushes to the right.
		rigidbody.velocity = transform.TransformDirection( new Vector3(dir*2+Random.value, 2, 0));
	}
	/// <summary>
	/// 放回(管理)“砍Boss(僵尸)后飞出的血”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBloodX(GameObject obj)
	{
		bloodXPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“AK47”的出生
	/// </summary>
	/// <returns>The bullet A.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBulletAK47(Vector3 spawnPoint)
	{
		// The spent casing pops up at 4 with a random rightward drift in [0, 1], and is returned
		// after 2 seconds.
		GameObject newBulletAK47 = bulletAK47Pool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody=newBulletAK47.rigidbody;
		rigidbody.velocity = transform.TransformDirection( new Vector3(Random.value, 4, 0));
		yield return new WaitForSeconds(2f);
		UnspawnBulletAK47(newBulletAK47);
	}
	/// <summary>
	/// 放回(管理)“AK47”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBulletAK47(GameObject obj)
	{
		bulletAK47Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Shotgun”的出生
	/// </summary>
	/// <returns>The bullet shotgun.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBulletShotgun(Vector3 spawnPoint)
	{
		// The shotgun shell rises slower than the AK47 casing (3) but stays out longer (3
		// seconds).
		GameObject newBulletShotgun = bulletShotgunPool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody=newBulletShotgun.rigidbody;
		rigidbody.velocity = transform.TransformDirection( new Vector3(Random.value, 3, 0));
		yield return new WaitForSeconds(3f);
		UnspawnBulletShotgun(newBulletShotgun);
	}
	/// <summary>
	/// 放回(管理)“Shotgun”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBulletShotgun(GameObject obj)
	{
		bulletShotgunPool.Unspawn(obj);
	}

	/// <summary>
	/// 管理“Mingun”的出生
	/// </summary>
	/// <returns>The bullet A.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBulletMingun(Vector3 spawnPoint,int dir)
	{
		GameObject newBulletMingun = bulletMingunPool.Spawn(spawnPoint, Quaternion.identity);
		Rigidbody rigidbody=newBulletMingun.rigidbody;
		// The horizontal speed is dir + 0.5. With dir = 1 that is 1.5, and with dir = −1 it is
		// −0.5. The shell drifts further when ejected to the right.
		rigidbody.velocity = transform.TransformDirection( new Vector3(dir+0.5f, 4, 0));
		yield return new WaitForSeconds(2f);
		UnspawnBulletMingun(newBulletMingun);
	}
	/// <summary>
	/// 放回(管理)“Mingun”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBulletMingun(GameObject obj)
	{
		bulletMingunPool.Unspawn(obj);
	}

	/// <summary>
	/// 管理“炸出来的part1”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnBoss2(Vector3 spawnPoint)
	{
		// The part is only placed at the point given. No velocity or lifetime is set, so movement
		// and removal are left to the prefab and to callers of UnspawnBoss2.
		boss2Pool.Spawn(spawnPoint, Quaternion.identity);
	}
	/// <summary>
	/// 放回(管理)“炸出来的part1”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBoss2(GameObject obj)
	{
		boss2Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“炸出来的part2”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnBoss3(Vector3 spawnPoint)
	{
		boss3Pool.Spawn(spawnPoint, Quaternion.identity);
	}
	/// <summary>
	/// 放回(管理)“炸出来的part2”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBoss3(GameObject obj)
	{
		boss3Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“炸出来的part3”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnBoss4(Vector3 spawnPoint)
	{
		boss4Pool.Spawn(spawnPoint, Quaternion.identity);
	}
	/// <summary>
	/// 放回(管理)“炸出来的part3”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBoss4(GameObject obj)
	{
		boss4Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“dust(龙行走的时帧动画)”的出生
	/// </summary>
	/// <returns>The dust.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnDust(Vector3 spawnPoint)
	{
		// There is no mirroring and no motion. The dust simply lives for 0.2 seconds at the point
		// given.
		GameObject newDust = dustPool.Spawn(spawnPoint, Quaternion.identity);
		yield return new WaitForSeconds(0.2f);
		UnspawnDust(newDust);
	}
	/// <summary>
	/// 放回(管理)“dust(龙行走的时帧动画)”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnDust(GameObject obj)
	{
		dustPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“火星爆炸1(dust特效)”的出生
	/// </summary>
	/// <returns>The bullet sparks.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBulletSparks(Vector3 spawnPoint,int dir)
	{
		GameObject newBulletSparks = bulletSparksPool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newBulletSparks.transform.localScale;
		// dir replaces the X scale as it does for blood, so ±1 chooses the facing and 0 flattens
		// the sparks.
		scale.x=dir;
		newBulletSparks.transform.localScale=scale;
		yield return new WaitForSeconds(0.2f);
		UnspawnBulletSparks(newBulletSparks);
	}
	/// <summary>
	/// 放回(管理)“火星爆炸1(dust特效)”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBulletSparks(GameObject obj)
	{
		bulletSparksPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“火星爆炸2(dust特效)”的出生
	/// </summary>
	/// <returns>The bullet sparks1.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBulletSparks1(Vector3 spawnPoint,int dir)
	{
		// This works the same as SpawnBulletSparks, with its own pool and the same 0.2-second
		// life.
		GameObject newBulletSparks1 = bulletSparks1Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newBulletSparks1.transform.localScale;
		scale.x=dir;
		newBulletSparks1.transform.localScale=scale;
		yield return new WaitForSeconds(0.2f);
		UnspawnBulletSparks1(newBulletSparks1);
	}
	/// <summary>
	/// 放回(管理)“火星爆炸2(dust特效)”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBulletSparks1(GameObject obj)
	{
		bulletSparks1Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“火星爆炸3(dust特效)”的出生
	/// </summary>
	/// <returns>The bullet sparks2.</returns>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual IEnumerator SpawnBulletSparks2(Vector3 spawnPoint,int dir)
	{
		// This works the same as SpawnBulletSparks, with its own pool.
		GameObject newBulletSparks2 = bulletSparks2Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newBulletSparks2.transform.localScale;
		scale.x=dir;
		newBulletSparks2.transform.localScale=scale;
		yield return new WaitForSeconds(0.2f);
		UnspawnBulletSparks2(newBulletSparks2);
	}
	/// <summary>
	/// 放回(管理)“火星爆炸3(dust特效)”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnBulletSparks2(GameObject obj)
	{
		bulletSparks2Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies4”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnZombies4(Vector3 spawnPoint,int dir)
	{
		// The zombie faces the way dir gives by setting the sign of its X scale. −1 mirrors it,
		// and the prefab's own X size is replaced by the size of dir.
		GameObject newZombies4 = zombies4Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newZombies4.transform.localScale;
		scale.x=dir;
		newZombies4.transform.localScale=scale;
	}
	/// <summary>
	/// 放回(管理)“Zombies4”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies4(GameObject obj)
	{
		zombies4Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies5”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnZombies5(Vector3 spawnPoint,int dir)
	{
		// The zombies5 pool starts with no instances because its count is 0. Whatever instance
		// comes back here is produced by GameObjectPool.Spawn on demand.
		GameObject newZombies5 = zombies5Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newZombies5.transform.localScale;
		scale.x=dir;
		newZombies5.transform.localScale=scale;
	}
	/// <summary>
	/// 放回(管理)“Zombies5”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies5(GameObject obj)
	{
		zombies5Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies6”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnZombies6(Vector3 spawnPoint,int dir)
	{
		GameObject newZombies6 = zombies6Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newZombies6.transform.localScale;
		scale.x=dir;
		newZombies6.transform.localScale=scale;
	}
	/// <summary>
	/// 放回(管理)“Zombies6”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies6(GameObject obj)
	{
		zombies6Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies7”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnZombies7(Vector3 spawnPoint,int dir)
	{
		GameObject newZombies7 = zombies7Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newZombies7.transform.localScale;
		scale.x=dir;
		newZombies7.transform.localScale=scale;
	}
	/// <summary>
	/// 放回(管理)“Zombies7”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies7(GameObject obj)
	{
		zombies7Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“Zombies8”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnZombies8(Vector3 spawnPoint,int dir)
	{
		GameObject newZombies8 = zombies8Pool.Spawn(spawnPoint, Quaternion.identity);
		Vector3 scale = newZombies8.transform.localScale;
		scale.x=dir;
		newZombies8.transform.localScale=scale;
	}
	/// <summary>
	/// 放回(管理)“Zombies8”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnZombies8(GameObject obj)
	{
		zombies8Pool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“金币”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnGold(Vector3 spawnPoint)
	{
		// The coin is placed and left in the scene. Only the caller of UnspawnGold returns it.
		goldPool.Spawn(spawnPoint, Quaternion.identity);
	}
	/// <summary>
	/// 放回(管理)“金币”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnGold(GameObject obj)
	{
		goldPool.Unspawn(obj);
	}
	/// <summary>
	/// 管理“血块”的出生
	/// </summary>
	/// <param name="spawnPoint">Spawn point.</param>
	public virtual void SpawnLifeEnergy(Vector3 spawnPoint)
	{
		// The health pickup is placed and left in the scene. Only the caller of UnspawnLifeEnergy
		// returns it.
		lifeEnergyPool.Spawn(spawnPoint, Quaternion.identity);
	}
	/// <summary>
	/// 放回(管理)“血块”
	/// </summary>
	/// <param name="obj">Object.</param>
	public virtual void UnspawnLifeEnergy(GameObject obj)
	{
		lifeEnergyPool.Unspawn(obj);
	}
}
