// Scene 2, the game: the hero with his weapons, touch pads, HUD and panels; the ground and the
// level's walls; the camera with the enemy spawner; GamePool with every prefab; the four area sets;
// the shop and its left border; GameState. Art and sounds are blank placeholders.
using UnityEngine;
using static Build;

/// <summary>
/// Build wires each object once; everything made through Prefab stays inactive and never runs, so
/// only the copies made from it take part in play.
/// </summary>
public static class GameScene
{
	public static void Build()
	{
		// The box is 190 wide around x 75 and 1 tall around y -0.5, so the ground spans x -20 to
		// 170 and its top surface lies at y 0.
		var ground = Obj("Ground", null, 75, -0.5f, 0);
		ground.tag = "Ground";
		Box(ground, new Vector3(190, 1, 10));

		var hero = Obj("Player", null, -8, 0.7f, 0);
		hero.layer = 10;
		hero.AddComponent<CharacterController>().size = new Vector3(0.8f, 1.4f, 0.6f);
		var animation = hero.AddComponent<Animation>();
		// Each event calls the named method on the hero by message when the clip's time reaches
		// it. An event at exactly the clip's length still fires, because Animation.Advance fires
		// up to the end before stopping a clip that does not loop; for example, AnimOver at 0.5 in
		// a 0.5 clip.
		Clip(animation, "RevolverShooting", 0.5f, ("PlayRevolver", 0.1f), ("AnimOver", 0.5f));
		Clip(animation, "ShotgunShooting", 0.5f, ("PlayShotguns", 0.1f), ("SpawnBulletShotgun", 0.2f), ("AnimOver", 0.5f));
		Clip(animation, "CrossbowShooting", 0.5f, ("PlayCrossbow", 0.1f), ("AnimOver", 0.5f));
		Clip(animation, "ChainsawShooting", 0.5f, ("PlayChainsaw", 0.1f), ("ChainsawHit", 0.2f), ("AnimOver", 0.5f));
		Clip(animation, "MingunShooting", 0.5f, ("PlayMingunGFire", 0.1f));
		Clip(animation, "Hit", 0.5f, ("HitEnd", 0.5f));
		// ShowGameOverBt sits at 1.5, the clip's full length, so it is sent only once the whole
		// Death clip has played.
		Clip(animation, "Death", 1.5f, ("ShowGameOverBt", 1.5f));
		var player = hero.AddComponent<Player>();
		player.animationTarget = animation;
		player.head = Add<PackedSprite>("head", hero.transform);
		player.trunk = Add<PackedSprite>("trunk", hero.transform);
		player.armRight = Add<PackedSprite>("armRight", hero.transform);
		player.forearm = Add<PackedSprite>("forearm", hero.transform);
		player.spine = Obj("spine", hero.transform).transform;
		player.shadow = Obj("shadow", hero.transform);

		player.myWeapons = new GameObject[8];
		// myWeapons follows this array's order, not the Weapons enum's: index 5 is shotgunWeapon
		// while Weapons.Shotgun is 0. The flash and part lookups below use these indices.
		string[] weapons = { "grenadeWeapon", "chainsawWeapon", "revolverWeapon", "spareWeapon", "crossbowWeapon", "shotgunWeapon", "ak47Weapon", "minigunWeapon" };
		for (int i = 0; i < 8; i++)
		{
			var weapon = player.myWeapons[i] = Obj(weapons[i], hero.transform);
			// Indices 0 (grenade) and 3 (spare) get no speaker or volume script. Every other
			// weapon gets a fire sound named after itself, for example "shotgunWeaponFire".
			if (i != 0 && i != 3)
			{
				Speaker(weapon, weapons[i] + "Fire");
				weapon.AddComponent<AudoEffectsVolume>().parentObj = weapon;
			}
			// Only index 2, revolverWeapon, starts active.
			weapon.active = i == 2;
		}
		// Muzzle flashes are children of their weapon objects and start hidden: 2 is the revolver,
		// 5 the shotgun, 6 the AK47 and 7 the minigun.
		player.fireRevolverSprite = Flash("fireRevolver", player.myWeapons[2]);
		player.fireRevolverTowSprite = Flash("fireRevolverTow", player.myWeapons[2]);
		player.fireShotgunSprite = Flash("fireShotgun", player.myWeapons[5]);
		player.fireAK47 = Flash("fireAK47", player.myWeapons[6]);
		player.fireMingun = Flash("fireMingun", player.myWeapons[7]);
		player.mingunG = Add<PackedSprite>("mingunG", player.myWeapons[7].transform);
		// The arrow's spawn point sits 0.6 along x and 0.2 along y from crossbowWeapon's origin.
		player.fireArrow = Obj("fireArrow", player.myWeapons[4].transform, 0.6f, 0.2f, 0).transform;
		player.chainsawChilunOne = Obj("chilunOne", player.myWeapons[1].transform).transform;
		player.chainsawChilunTow = Obj("chilunTow", player.myWeapons[1].transform).transform;
		player.shotGunSound = Sound("shotGun");
		player.revolverSound = Sound("revolver");
		player.mingunSoundEnd = Sound("mingunEnd");
		player.chainsawShound = Sound("chainsaw");
		player.arrowShound = Sound("arrow");
		player.playerDeathShound = Sound("playerDeath");
		player.zombieCall = Sound("zombieCall");
		player.goldCol = Sound("goldCol");
		player.hitSound = Sound("hit");

		var hud = Obj("HUD");
		player.ui = hud;
		// The pad names must match Program.pads, because the host finds a Joystick by its object
		// name. Each zone is 120 by 160 from the given corner, so left covers x 0–120 and right
		// covers x 120–240, and grenade is stacked above gun.
		player.moveLeftTouchPad = Pad("left", hud, 0, 0);
		player.moveRightTouchPad = Pad("right", hud, 120, 0);
		player.jumpTouchPad = Pad("jump", hud, 720, 0);
		player.gunTouchPad = Pad("gun", hud, 840, 0);
		player.grenadeTouchPad = Pad("grenade", hud, 840, 160);
		player.grenadeText = Text("grenadeText", hud.transform);
		player.talGold = Text("talGold", hud.transform);
		player.lifeBar = Add<UIProgressBar>("lifeBar", hud.transform);
		player.xingBar = Add<UIProgressBar>("xingBar", hud.transform);
		player.bulletSprite = Add<PackedSprite>("bulletSprite", hud.transform);
		// Each control's name is also the method that a press invokes on player. Program.Press
		// looks controls up by this same name.
		player.selectWeaponsBt = Control<UIButton>("SetWeapons", hud.transform, player);
		Control<UIButton>("ShowPauses", hud.transform, player);

		// Panels start inactive, so Press refuses their buttons until StartTransition brings the
		// panel in.
		player.pauses = Panel("pauses");
		Control<UIButton>("ContinueGame", player.pauses.transform, player);
		Control<UIButton>("BackMainMenu", player.pauses.transform, player);
		player.effectsVolumeSlider = Control<UISlider>("SetEffectsVolume", player.pauses.transform, player);
		player.musicVolumeSlider = Control<UISlider>("SetMusicVolume", player.pauses.transform, player);
		player.levelClear = Panel("levelClear");
		player.gameOverBg = Panel("gameOverBg");
		Control<UIButton>("HeroReborn", player.gameOverBg.transform, player);
		// Two buttons are named BackMainMenu. The host presses the first active one it finds, so
		// they are told apart only by which of their panels is showing.
		Control<UIButton>("BackMainMenu", player.gameOverBg.transform, player);
		player.nextLevels = Panel("nextLevels");
		player.levelText = Text("levelText", player.nextLevels.transform);
		player.shopBt = Panel("shopBt");
		player.translucent = Obj("translucent");
		player.translucent.AddComponent<ObjectsTrueFalse>();
		Obj("shade", player.translucent.transform);
		// Deactivating translucent after adding shade hides the child along with it.
		player.translucent.active = false;

		player.borderLeftCol = Obj("borderLeftCol", null, -1.5f, 2, 0);
		// Both walls are 1 wide and 6 tall around y 2, spanning y -1 to 5; the left one covers x
		// -2 to -1 and the right one covers x 107 to 108.
		Box(player.borderLeftCol, new Vector3(1, 6, 10));
		player.borderRightCol = Obj("borderRightCol", null, 107.5f, 2, 0);
		Box(player.borderRightCol, new Vector3(1, 6, 10));

		// The counts set each MapDate's mapObj length: 20, 30, 4 and 35 slots.
		var street = AreaSet("sceneStreet", 20);
		var cemetery = AreaSet("sceneCemetery", 30);
		var beach = AreaSet("sceneBeach", 4);
		player.sceneWarehouses = AreaSet("sceneWarehouses", 35);
		player.sceneStreet = street;
		player.sceneCemetery = cemetery;
		player.sceneBeach = beach;
		// The newScene links form a cycle: warehouses to street, to cemetery, to beach, and back
		// to warehouses.
		player.sceneWarehouses.GetComponent<MapDate>().newScene = street;
		street.GetComponent<MapDate>().newScene = cemetery;
		cemetery.GetComponent<MapDate>().newScene = beach;
		beach.GetComponent<MapDate>().newScene = player.sceneWarehouses;

		var camera = Obj("Main Camera", null, 0, 2, -10);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		Speaker(camera, "music");
		var follow = camera.AddComponent<SmoothFollow2D>();
		follow.target = hero.transform;
		follow.fadeOutTexture = new Texture2D();
		// As a child of the camera, EnemysTypes moves with it.
		Add<EnemysTypes>("EnemysTypes", camera.transform);

		Pool();
		// Shop must run after shopBt and talGold exist, because it parents its buttons to that
		// panel and reads the text's object.
		Shop(player);
		// This border is a trigger, unlike the level walls, so it reports overlaps without
		// blocking movement.
		Box(Obj("ShopBorderLeft", null, 125, 2, 0), new Vector3(1, 6, 10), true).gameObject.AddComponent<ShopBorderLeft>();
		Add<GameState>("GameState");
		var effects = Obj("Effects");
		// The two spark objects are children of ObjectOnDisable under Effects.
		var follower = Add<ObjectOnDisable>("ObjectOnDisable", effects.transform);
		Obj("spark1", follower.transform);
		Obj("spark2", follower.transform);
	}

	static PackedSprite Flash(string name, GameObject weapon)
	{
		var sprite = Add<PackedSprite>(name, weapon.transform);
		sprite.gameObject.active = false;
		return sprite;
	}

	/// <summary>
	/// Program.Touch puts its finger at the centre of touchZone. For example, gun at (840,0) gets a
	/// touch at (900,80), which IsFingerDown finds inside the rectangle.
	/// </summary>
	static Joystick Pad(string name, GameObject hud, float x, float y)
	{
		var pad = Add<Joystick>(name, hud.transform);
		pad.touchZone = new Rect(x, y, 120, 160);
		return pad;
	}

	/// <summary>An area's set: MapDate with a background and as many objects as its layouts place.</summary>
	static GameObject AreaSet(string name, int objects)
	{
		// The set is an inactive prefab, and its items are named in sequence: for example,
		// sceneBeachItem0 to sceneBeachItem3 for a count of 4.
		var set = Prefab(name);
		var map = set.AddComponent<MapDate>();
		map.bg = Obj(name + "Bg", set.transform);
		map.mapObj = new Transform[objects];
		for (int i = 0; i < objects; i++)
		{
			map.mapObj[i] = Obj(name + "Item" + i, set.transform).transform;
		}
		return set;
	}

	/// <summary>
	/// An inactive prefab with a Rigidbody and a cube box whose side is size; trigger is set for
	/// the arrow only.
	/// </summary>
	static GameObject Body(string name, float size, bool trigger = false)
	{
		var go = Prefab(name);
		go.AddComponent<Rigidbody>();
		Box(go, new Vector3(size, size, size), trigger);
		return go;
	}

	static T Effect<T>(GameObject go) where T : MonoBehaviour
	{
		var sprite = go.AddComponent<PackedSprite>();
		var script = go.AddComponent<T>();
		// The field is set by reflection. A T with no public field named mySprite makes GetField
		// return null, and SetValue then throws.
		typeof(T).GetField("mySprite").SetValue(script, sprite);
		return script;
	}

	static void Pool()
	{
		// The GamePool object holds one prefab per kind, and every one of them is inactive;
		// zombies8Prefab is the boss built below.
		var pool = Add<GamePool>("GamePool");
		pool.arrowPrefab = Body("Arrow", 0.3f, true);
		pool.arrowPrefab.AddComponent<Arrow>();
		pool.grenadePrefab = Body("Grenade", 0.3f);
		pool.grenadePrefab.AddComponent<Grenade>();
		pool.grenadeFirePrefab = Prefab("GrenadeFire");
		Speaker(pool.grenadeFirePrefab, "grenadeBlast");
		Effect<GreandeFire>(pool.grenadeFirePrefab);
		pool.arrowFirePrefab = Prefab("ArrowFire");
		Speaker(pool.arrowFirePrefab, "arrowBlast");
		Effect<ArrowFire>(pool.arrowFirePrefab);
		pool.zombies1Prefab = Prefab("Zombies1");
		pool.zombies2Prefab = Prefab("Zombies2");
		pool.zombies3Prefab = Prefab("Zombies3");
		pool.zombies4Prefab = Prefab("Zombies4");
		pool.zombies5Prefab = Prefab("Zombies5");
		pool.zombies6Prefab = Prefab("Zombies6");
		pool.zombies7Prefab = Prefab("Zombies7");
		pool.zombies8Prefab = Boss();
		pool.skullPrefab = Body("Skull", 0.3f);
		pool.skull2Prefab = Body("Skull2", 0.3f);
		pool.skull3Prefab = Body("Skull3", 0.3f);
		pool.skull4Prefab = Body("Skull4", 0.3f);
		pool.skull5Prefab = Body("Skull5", 0.3f);
		pool.skull6Prefab = Body("Skull6", 0.3f);
		pool.bloodPrefab = Prefab("Blood");
		Effect<PlayBlood>(pool.bloodPrefab);
		pool.blood1Prefab = Prefab("Blood1");
		Effect<PlayBlood>(pool.blood1Prefab);
		pool.blood2Prefab = Prefab("Blood2");
		Effect<PlayBlood>(pool.blood2Prefab);
		pool.bloodXPrefab = Body("BloodX", 0.2f);
		Effect<BloodX>(pool.bloodXPrefab);
		pool.bulletAK47Prefab = Body("BulletAK47", 0.1f);
		pool.bulletShotgunPrefab = Body("BulletShotgun", 0.1f);
		pool.bulletMingunPrefab = Body("BulletMingun", 0.1f);
		pool.boss2Prefab = Prefab("Boss2");
		pool.boss3Prefab = Prefab("Boss3");
		pool.boss4Prefab = Prefab("Boss4");
		pool.dustPrefab = Prefab("Dust");
		pool.bulletSparksPrefab = Prefab("BulletSparks");
		pool.bulletSparks1Prefab = Prefab("BulletSparks1");
		pool.bulletSparks2Prefab = Prefab("BulletSparks2");
		pool.goldPrefab = Prefab("Gold");
		// The gold and life-energy boxes are 0.5 by 0.5 triggers that are 4 deep along z.
		Box(pool.goldPrefab, new Vector3(0.5f, 0.5f, 4), true);
		Effect<Gold>(pool.goldPrefab);
		pool.lifeEnergyPrefab = Prefab("LifeEnergy");
		Box(pool.lifeEnergyPrefab, new Vector3(0.5f, 0.5f, 4), true);
		pool.lifeEnergyPrefab.AddComponent<LifeEnergy>();
	}

	/// <summary>The boss (zombies8): a box the hero's rays hit, its head, 19 limbs (18 is the shield), its death object and clips.</summary>
	static GameObject Boss()
	{
		var boss = Prefab("Zombies8");
		// The layer numbers are taken as given here, as with the hero's 10.
		boss.layer = 11;
		// The centre is raised by half the height, so the box runs from y 0 to 2.4 above the
		// boss's origin.
		Box(boss, new Vector3(1.6f, 2.4f, 4), true, new Vector3(0, 1.2f, 0));
		var animation = boss.AddComponent<Animation>();
		Clip(animation, "IsGround", 0.5f, ("ShopDust", 0.1f), ("IsGroundAnimEnd", 0.5f));
		// AxHit and ShopDust share 0.4 and are sent in the order listed within the same advance,
		// unless AxHit stops or restarts the clip.
		Clip(animation, "AtkAx", 1f, ("PlayAxHitSound", 0.3f), ("AxHit", 0.4f), ("ShopDust", 0.4f), ("AnimEnd", 1f));
		// The bite runs between SetStartBite at 0.3 and SetEndBite at 1.2.
		Clip(animation, "AtkHead", 1.5f, ("SetStartBite", 0.3f), ("SetEndBite", 1.2f), ("AnimEnd", 1.5f));
		Clip(animation, "AtkShield", 0.8f, ("ShieldHit", 0.4f), ("AnimEnd", 0.8f));
		Clip(animation, "Unprotect", 1f, ("UnprotectEnd", 1f));
		var script = boss.AddComponent<Boss1>();
		script.animationTarget = animation;
		script.headObje = Obj("bossHead", boss.transform, 0, 0.9f, 0).transform;
		script.myLimb = new PackedSprite[19];
		for (int i = 0; i < 19; i++)
		{
			// Indices 0 to 17 are named limb0 to limb17, and index 18 is named shield.
			script.myLimb[i] = Add<PackedSprite>(i == 18 ? "shield" : "limb" + i, boss.transform);
		}
		script.bgSound = Sound("bossBg");
		script.axSound = Sound("bossAx");
		script.headAtkSound = Sound("bossBite");
		// The death object is a separate inactive prefab that carries Boss1Spwan.
		script.deathObj = Prefab("Boss1Death");
		script.deathObj.AddComponent<Boss1Spwan>();
		for (int i = 0; i < 3; i++)
		{
			// The parts sit at x -1, 0 and 1 (i - 1), at y 1.5, each with its own Rigidbody and a
			// 0.4 box.
			var part = Obj("bossPart" + i, script.deathObj.transform, i - 1, 1.5f, 0);
			part.AddComponent<Rigidbody>();
			Box(part, new Vector3(0.4f, 0.4f, 0.4f));
		}
		return boss;
	}

	/// <summary>The shop: each button on the shopBt panel is named after the Buy method it presses.</summary>
	static void Shop(Player player)
	{
		var shop = Add<Shop>("Shop");
		var panel = player.shopBt.transform;
		// The shop reads the same talGold text object the HUD shows, not a copy of it.
		shop.talGoldObj = player.talGold.gameObject;
		// Method names are matched exactly as written, so BuyAk47 and BuyAK47Bullet differ in
		// case. Each sign text starts at the number given beside it.
		shop.grenadeBuy = Control<UIButton>("BuyGrenade", panel, shop);
		shop.grenadeSigns = Add<PackedSprite>("grenadeSigns", panel);
		shop.grenadeSignsText = Text("grenadeSignsText", panel, "300");
		shop.lifeEnergyBuy = Control<UIButton>("BuyLifeEnergy", panel, shop);
		shop.lifeEnergySigns = Add<PackedSprite>("lifeEnergySigns", panel);
		shop.lifeEnergySignsText = Text("lifeEnergySignsText", panel, "200");
		shop.chainsawBuyBt = Control<UIButton>("BuyChainsaw", panel, shop);
		shop.chainsawSigns = Add<PackedSprite>("chainsawSigns", panel);
		shop.chainsawSignsText = Text("chainsawSignsText", panel, "500");
		shop.chainsawBulletBuyBt = Control<UIButton>("BuyChainsawBullet", panel, shop);
		shop.chainsawBulletSigns = Add<PackedSprite>("chainsawBulletSigns", panel);
		shop.chainsawBulletSignsText = Text("chainsawBulletSignsText", panel, "280");
		shop.crossbowBuyBt = Control<UIButton>("BuyCrossbow", panel, shop);
		shop.crossbowSigns = Add<PackedSprite>("crossbowSigns", panel);
		shop.crossbowSignsText = Text("crossbowSignsText", panel, "4800");
		shop.crossbowBulletBuyBt = Control<UIButton>("BuyCrossbowBullet", panel, shop);
		shop.crossbowBulletSigns = Add<PackedSprite>("crossbowBulletSigns", panel);
		shop.crossbowBulletSignsText = Text("crossbowBulletSignsText", panel, "480");
		shop.shotgunBuyBt = Control<UIButton>("BuyShotgun", panel, shop);
		shop.shotgunSigns = Add<PackedSprite>("shotgunSigns", panel);
		shop.shotgunSignsText = Text("shotgunSignsText", panel, "2800");
		shop.shotgunBulletBuyBt = Control<UIButton>("BuyShotgunBullet", panel, shop);
		shop.shotgunBulletSigns = Add<PackedSprite>("shotgunBulletSigns", panel);
		shop.shotgunBulletSignsText = Text("shotgunBulletSignsText", panel, "380");
		shop.ak47BuyBt = Control<UIButton>("BuyAk47", panel, shop);
		shop.ak47Signs = Add<PackedSprite>("ak47Signs", panel);
		shop.ak47SignsText = Text("ak47SignsText", panel, "5800");
		shop.ak47BulletBuyBt = Control<UIButton>("BuyAK47Bullet", panel, shop);
		shop.ak47BulletSigns = Add<PackedSprite>("ak47BulletSigns", panel);
		shop.ak47BulletSignsText = Text("ak47BulletSignsText", panel, "480");
		shop.minigunBuyBt = Control<UIButton>("BuyMinigun", panel, shop);
		shop.minigunSigns = Add<PackedSprite>("minigunSigns", panel);
		shop.minigunSignsText = Text("minigunSignsText", panel, "20000");
		shop.minigunBulletBuyBt = Control<UIButton>("BuyMinigunBullet", panel, shop);
		shop.minigunBulletSigns = Add<PackedSprite>("minigunBulletSigns", panel);
		shop.minigunBulletSignsText = Text("minigunBulletSignsText", panel, "680");
	}
}
