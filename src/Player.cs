/*
 * Runs the hero of a side-scrolling shooter: it reads five touch pads, moves a
 * CharacterController, plays weapon animations and tracks life, ammo, gold and a per-level xing
 * value. Update dispatches on MyGameState through a loop. InToTheGame walks the hero in from the
 * left until x reaches 0, and NormalGame handles input, firing and physics. SetWinGame or
 * HeroReborn then switch to InToTheStore, which walks him right to x 130, and StoreLife lets him
 * act in the shop until x passes 152, when he is placed back at x -8. Level, gold, ammo, volumes
 * and best xing values persist in PlayerPrefs; Initialization and SetBulletNumber load them and
 * SetWinGame saves them. Many public methods, such as AnimOver, PlayShotguns and ChainsawHit, have
 * no callers in this class.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Player : MonoBehaviour
{
	private GamePool gamePool;

	private SmoothFollow2D smoothFollow2D;

	public Animation animationTarget;

	private AnimationClip cnIdleAnim;

	private AnimationClip cnWalkAnim;

	private AnimationClip cnAtkAnim;

	private AnimationClip cnJumpAnim;

	private Transform thisTransform;

	private EnemysTypes enemysTypes;

	private RaycastHit hit;

	public UISlider effectsVolumeSlider;

	public UISlider musicVolumeSlider;

	private CharacterController myCharacter;

	private Vector3 velocity;

	private bool canJump;

	private float inAirMultiplier;

	private Vector3 movement;

	/// <summary>
	/// Hit-flash timer: zero means no flash. Damage sets it to 15, and Headcolor adds 6 per second
	/// and ends the flash past 18, so a flash lasts (18 - 15) / 6 = 0.5 s.
	/// </summary>
	private float stepper;

	public PackedSprite head;

	public PackedSprite trunk;

	public PackedSprite armRight;

	public PackedSprite forearm;

	public Joystick moveLeftTouchPad;

	public Joystick moveRightTouchPad;

	public Joystick grenadeTouchPad;

	public Joystick gunTouchPad;

	public Joystick jumpTouchPad;

	/// <summary>
	/// Read only by the airborne steering in NormalGame: 10 or 12 nudge velocity.x by -0.1 per
	/// frame, and 20 or 22 nudge it by +0.1. InToTheStore resets it to 0.
	/// </summary>
	private int keyCodes;

	private GameStates MyGameState;

	/// <summary>
	/// InputCheck picks the state each grounded frame and NormalGame acts on it; shield damage sets
	/// Hit, which stays until HitEnd.
	/// </summary>
	private AnimStatus status;

	/// <summary>
	/// Its integer value indexes WeaponsNames in SetCnAnimClip, so the enum values must line up
	/// with that array's order.
	/// </summary>
	private Weapons weaponsStatus;

	private string[] WeaponsNames;

	private bool playAgain;

	private bool isAtk;

	public SpriteText grenadeText;

	public GameObject[] myWeapons;

	/// <summary>
	/// Index into myWeapons of the weapon model now shown, starting at the revolver's 2. SetW* use
	/// 1 chainsaw, 2 revolver, 4 crossbow, 5 shotgun, 6 AK47 and 7 minigun; ThrowGrenade uses
	/// myWeapons[0] as the launch point.
	/// </summary>
	private int lateWeapons;

	/// <summary>
	/// Ammo slots: 0 grenade, 1 chainsaw, 2 crossbow, 3 shotgun, 4 AK47, 5 minigun, matching the
	/// PlayerPrefs keys in SetBulletNumber. This order differs from WeaponsNames.
	/// </summary>
	private int[] BulletNumber;

	private int animStatus;

	private int mingunStartAnim;

	private int atkMaxDis;

	private int atkMinDis;

	private float wallSpeed;

	private int jumpSpeed;

	private bool jump;

	public AudioClip shotGunSound;

	public AudioClip revolverSound;

	public AudioClip mingunSoundEnd;

	public AudioClip chainsawShound;

	public AudioClip arrowShound;

	public AudioClip playerDeathShound;

	public AudioClip zombieCall;

	public AudioClip goldCol;

	public AudioClip hitSound;

	public PackedSprite fireShotgunSprite;

	public PackedSprite fireRevolverSprite;

	public PackedSprite fireRevolverTowSprite;

	public PackedSprite fireAK47;

	public PackedSprite mingunG;

	public PackedSprite fireMingun;

	public Transform fireArrow;

	public Transform chainsawChilunOne;

	public Transform chainsawChilunTow;

	private float chilunSpeed;

	/// <summary>
	/// Seconds between automatic shots: 0.14 s for the minigun and 0.18 s for the AK47 below. Each
	/// next-fire time is the moment the next shot is due.
	/// </summary>
	private float mingunfireRate;

	private float mingunnextFireTime;

	private float mingunreloadTime;

	private float ak47fireRate;

	private float ak47nextFireTime;

	private float ak47reloadTime;

	/// <summary>
	/// Counts SetEnemysNumber calls in the current level; StartNewLevel resets it, and the 20th
	/// call wins the level.
	/// </summary>
	private int spwanEnemys;

	private bool isThrowGrenade;

	/// <summary>
	/// Grenades need more than one second since this time before another throw.
	/// </summary>
	private float lastThrowGrenadeTime;

	public UIButton selectWeaponsBt;

	public UIProgressBar lifeBar;

	/// <summary>
	/// Life in the range 0 to 100; times 0.01 it is the life bar fraction.
	/// </summary>
	private int lifePoint;

	public UIBistateInteractivePanel pauses;

	public UIBistateInteractivePanel levelClear;

	public UIBistateInteractivePanel gameOverBg;

	public GameObject translucent;

	public UIBistateInteractivePanel shopBt;

	public int gold;

	public SpriteText talGold;

	public UIBistateInteractivePanel nextLevels;

	public SpriteText levelText;

	public GameObject ui;

	public PackedSprite bulletSprite;

	/// <summary>
	/// Ammo-icon flash timer. Empty weapons set it to 0.1, and Headcolor loops it back to 0.1
	/// instead of 0, so the icon keeps flashing until SetWeapons sets it to 0.
	/// </summary>
	private float bulletStepper;

	private bool aiMoveControl;

	public GameObject borderLeftCol;

	public GameObject borderRightCol;

	public GameObject shadow;

	/// <summary>
	/// Set once the first wave of four enemies has spawned; ShowLevelText clears it for each new
	/// level.
	/// </summary>
	private bool startSpawn;

	public GameObject sceneWarehouses;

	public GameObject sceneStreet;

	public GameObject sceneCemetery;

	public GameObject sceneBeach;

	public bool myWin;

	public UIProgressBar xingBar;

	/// <summary>
	/// Xing gathered in this level (0.05 per pickup), compared in SetXing with the stored best for
	/// the level in lateXingLevelValue.
	/// </summary>
	private float cnXingLevelValue;

	private float lateXingLevelValue;

	public Transform spine;

	/// <summary>
	/// Blocks InputCheck during shield knockback until HitEnd clears it.
	/// </summary>
	private bool isHit;

	[NonSerialized]
	public static float effectsVolume = 0.5f;

	[NonSerialized]
	public static float musicVolume = 1f;

	public Player()
	{
		// Defaults for a new component: the hero starts walking in, holds the revolver and has
		// full life.
		canJump = true;
		movement = Vector3.zero;
		MyGameState = GameStates.InToTheGame;
		status = AnimStatus.Idle;
		weaponsStatus = Weapons.Revolver;
		WeaponsNames = new string[7]
		{
			"Shotgun",
			"Revolver",
			"AK47",
			"Mingun",
			"Chainsaw",
			"Crossbow",
			"Grenade"
		};
		lateWeapons = 2;
		BulletNumber = new int[6];
		atkMaxDis = 180;
		atkMinDis = 50;
		wallSpeed = 4f;
		jumpSpeed = 22;
		chilunSpeed = 1f;
		mingunfireRate = 0.14f;
		mingunreloadTime = 0.5f;
		ak47fireRate = 0.18f;
		ak47reloadTime = 0.5f;
		lifePoint = 100;
	}

	/// <summary>
	/// Runs as a coroutine: it finds the scene singletons and spawns the level scenery first. It
	/// loads life, gold and ammo only after a one-second wait, while Update is already running
	/// InToTheGame.
	/// </summary>
	public virtual IEnumerator Start()
	{
		gamePool = UnityEngine.Object.FindObjectOfType(typeof(GamePool)) as GamePool;
		smoothFollow2D = UnityEngine.Object.FindObjectOfType(typeof(SmoothFollow2D)) as SmoothFollow2D;
		thisTransform = transform;
		enemysTypes = (EnemysTypes)UnityEngine.Object.FindObjectOfType(typeof(EnemysTypes));
		myCharacter = gameObject.GetComponent(typeof(CharacterController)) as CharacterController;
		chainsawChilunOne = chainsawChilunOne.transform;
		chainsawChilunTow = chainsawChilunTow.transform;
		SpwanSecen();
		yield return new WaitForSeconds(1f);
		Initialization();
	}

	/// <summary>
	/// Awake sets up the shooting layers and current clips before the first Update, because
	/// InToTheGame uses cnWalkAnim while Start is still waiting.
	/// </summary>
	public virtual void Awake()
	{
		// With no stored value, both volumes keep their static values.
		musicVolume = PlayerPrefs.GetFloat("musicVolume", musicVolume);
		effectsVolume = PlayerPrefs.GetFloat("effectsVolume", effectsVolume);
		musicVolumeSlider.defaultValue = musicVolume;
		effectsVolumeSlider.defaultValue = effectsVolume;
		SetAddMixing();
		SetCnAnimClip();
	}

	public virtual void SetAddMixing()
	{
		// Only the six guns, not Grenade, get a "<Name>Shooting" clip on layer 1000. The clip is
		// mixed on spine and its children, so shooting plays on the upper body over walk or idle,
		// and it stays disabled until OnStartFire enables it.
		for (int i = 0; i < 6; i++)
		{
			string clipName = WeaponsNames[i] + "Shooting";
			Debug.Log("idle : " + clipName);
			animationTarget[clipName].layer = 1000;
			animationTarget[clipName].weight = 1f;
			animationTarget[clipName].AddMixingTransform(spine);
			animationTarget[clipName].enabled = false;
		}
	}

	/// <summary>
	/// Every weapon needs clips named "&lt;Name&gt;Idle", "&lt;Name&gt;Wall",
	/// "&lt;Name&gt;Shooting" and "&lt;Name&gt;Jump"; the AK47, for example, uses "AK47Wall" to
	/// walk. Call this again after each weaponsStatus change.
	/// </summary>
	public virtual void SetCnAnimClip()
	{
		Debug.Log("设置当前动画剪辑");
		string weaponName = WeaponsNames[(int)weaponsStatus];
		cnIdleAnim = animationTarget[weaponName + "Idle"].clip;
		cnWalkAnim = animationTarget[weaponName + "Wall"].clip;
		cnAtkAnim = animationTarget[weaponName + "Shooting"].clip;
		cnJumpAnim = animationTarget[weaponName + "Jump"].clip;
	}

	public virtual void OnEnable()
	{
		playAgain = false;
		head.SetColor(new Color(1f, 1f, 1f, 1f));
		trunk.SetColor(new Color(1f, 1f, 1f, 1f));
		armRight.SetColor(new Color(1f, 1f, 1f, 1f));
		forearm.SetColor(new Color(1f, 1f, 1f, 1f));
		stepper = 0f;
		isHit = false;
	}

	/// <summary>
	/// The same flag goes to all five pads; false also blanks the grenade count, and true shows
	/// BulletNumber[0].
	/// </summary>
	public virtual void SetUI(bool cnState)
	{
		moveLeftTouchPad.MyDisadble(cnState);
		moveRightTouchPad.MyDisadble(cnState);
		grenadeTouchPad.MyDisadble(cnState);
		gunTouchPad.MyDisadble(cnState);
		jumpTouchPad.MyDisadble(cnState);
		grenadeText.Text = cnState ? BulletNumber[0].ToString() : string.Empty;
	}

	public virtual void Initialization()
	{
		head.PlayAnim(0);
		bulletStepper = 0f;
		spwanEnemys = 0;
		// Life is stored as a float and truncated, so 74.9 loads as 74; a missing key or a stored
		// 0 gives full life below.
		lifePoint = (int)PlayerPrefs.GetFloat("lifeEnergyfloat");
		if (lifePoint == 0)
		{
			lifePoint = 100;
		}
		// The bar takes a fraction, so 74 life shows as 0.74.
		SetHitPoints(lifePoint * 0.01f);
		gold = PlayerPrefs.GetInt("gold");
		talGold.Text = "Gold : " + gold;
		SetBulletNumber();
	}

	public virtual void SpwanSecen()
	{
		// A missing key reads 0 and, like levels 1 to 20, gets the warehouse scenery. Levels 21 to
		// 40 get the street, 41 to 60 the cemetery and anything above the beach.
		int currenLevel = PlayerPrefs.GetInt("currenLevel");
		if (currenLevel <= 20)
		{
			UnityEngine.Object.Instantiate(sceneWarehouses, Vector3.zero, Quaternion.identity);
		}
		else if (currenLevel <= 40)
		{
			UnityEngine.Object.Instantiate(sceneStreet, Vector3.zero, Quaternion.identity);
		}
		else if (currenLevel <= 60)
		{
			UnityEngine.Object.Instantiate(sceneCemetery, Vector3.zero, Quaternion.identity);
		}
		else
		{
			UnityEngine.Object.Instantiate(sceneBeach, Vector3.zero, Quaternion.identity);
		}
	}

	public virtual void StartNewLevel()
	{
		spwanEnemys = 0;
		enemysTypes.SetEnemysIndex();
	}

	public virtual IEnumerator ShowLevelText()
	{
		// An unset level is saved as 1 here, so the level keys are never 0 once a level has
		// started.
		int currenLevel = PlayerPrefs.GetInt("currenLevel");
		if (currenLevel == 0)
		{
			currenLevel = 1;
			PlayerPrefs.SetInt("currenLevel", 1);
		}
		levelText.Text = "Level - " + currenLevel;
		nextLevels.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
		// Clearing the flag lets NormalGame spawn the first wave once the hero passes x 6; the
		// level title stays up for two seconds.
		startSpawn = false;
		yield return new WaitForSeconds(2f);
		nextLevels.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
	}

	public virtual void SetBulletNumber()
	{
		// Missing keys read 0, so a new player has no ammo except the revolver.
		BulletNumber[0] = PlayerPrefs.GetInt("grenadeWeapons");
		BulletNumber[1] = PlayerPrefs.GetInt("chainsawBulletInt");
		BulletNumber[2] = PlayerPrefs.GetInt("crossbowBulletInt");
		BulletNumber[3] = PlayerPrefs.GetInt("shotgunBulletInt");
		BulletNumber[4] = PlayerPrefs.GetInt("ak47BulletInt");
		BulletNumber[5] = PlayerPrefs.GetInt("minigunBulletInt");
		grenadeText.Text = BulletNumber[0].ToString();
		switch (weaponsStatus)
		{
		// The revolver has unlimited ammo, so its count label is blank.
		case Weapons.Revolver:
			selectWeaponsBt.Text = string.Empty;
			break;
		case Weapons.Shotgun:
			selectWeaponsBt.Text = BulletNumber[3].ToString();
			break;
		case Weapons.AK47:
			selectWeaponsBt.Text = BulletNumber[4].ToString();
			break;
		case Weapons.Chainsaw:
			selectWeaponsBt.Text = BulletNumber[1].ToString();
			break;
		case Weapons.Crossbow:
			selectWeaponsBt.Text = BulletNumber[2].ToString();
			break;
		case Weapons.Mingun:
			selectWeaponsBt.Text = BulletNumber[5].ToString();
			break;
		}
	}

	public virtual int GetBulletNumber()
	{
		// The revolver always reports 10, so firing checks (> 0) always pass for it; any other
		// weaponsStatus without a slot gives 0.
		return (weaponsStatus == Weapons.Revolver) ? 10 : ((weaponsStatus != Weapons.Shotgun) ? ((weaponsStatus != Weapons.AK47) ? ((weaponsStatus != Weapons.Chainsaw) ? ((weaponsStatus != Weapons.Crossbow) ? ((weaponsStatus == Weapons.Mingun) ? BulletNumber[5] : 0) : BulletNumber[2]) : BulletNumber[1]) : BulletNumber[4]) : BulletNumber[3]);
	}

	public virtual void AddBulletNumber(int types, int number)
	{
		// Overwrites the count instead of adding to it; types outside 0 to 5 are ignored.
		switch (types)
		{
		case 0:
			BulletNumber[0] = number;
			break;
		case 1:
			BulletNumber[1] = number;
			break;
		case 2:
			BulletNumber[2] = number;
			break;
		case 3:
			BulletNumber[3] = number;
			break;
		case 4:
			BulletNumber[4] = number;
			break;
		case 5:
			BulletNumber[5] = number;
			break;
		}
	}

	public virtual void PlayerApplyDamage(float hitPoints)
	{
		// Starts the hit flash even when the hero is already dead.
		stepper = 15f;
		if (lifePoint > 0)
		{
			// Damage is subtracted and truncated: 50 life hit for 12.7 leaves (int)37.3 = 37. Once
			// life is 0, later damage has no effect.
			lifePoint = (int)(lifePoint - hitPoints);
			if (lifePoint < 0)
			{
				lifePoint = 0;
			}
			SetHitPoints(lifePoint * 0.01f);
			if (lifePoint == 0)
			{
				StartCoroutine_Auto(HeroicDeath());
			}
			else
			{
				PlayAudioClip(hitSound, thisTransform.position, effectsVolume);
			}
		}
	}

	public virtual void Hit()
	{
		animationTarget[cnAtkAnim.name].enabled = false;
		isAtk = false;
		animationTarget.CrossFade("Hit");
	}

	public virtual void HitEnd()
	{
		isHit = false;
		animationTarget.Stop("Hit");
		status = AnimStatus.Idle;
		animStatus = 0;
	}

	public virtual void PlayerApplyShieldDamage(int forceDir, int forceY, float forceX)
	{
		// A shield blow always costs 25, so full life survives three blows and the fourth kills.
		stepper = 15f;
		if (lifePoint > 0)
		{
			lifePoint -= 25;
			if (lifePoint <= 0)
			{
				lifePoint = 0;
				// HeroicDeath plays the skulls, death animation and sound.
				StartCoroutine_Auto(HeroicDeath());
			}
			else
			{
				// isHit makes NormalGame skip InputCheck, so the Hit status and its animation last
				// until HitEnd.
				isHit = true;
				shadow.active = false;
				status = AnimStatus.Hit;
				velocity.y = forceY;
				// The knockback is horizontal force times 5, signed by forceDir. For example,
				// force 2 with direction -1 gives -10.
				velocity.x = 5 * forceX * forceDir;
			}
			SetHitPoints(lifePoint * 0.01f);
		}
	}

	/// <summary>
	/// Costs 2 life and adds an upward and sideways push. NormalGame zeroes velocity once grounded,
	/// so the push only acts while the hero is airborne.
	/// </summary>
	public virtual void PlayerApplyAxDamage(int forceDir)
	{
		stepper = 15f;
		if (lifePoint > 0)
		{
			lifePoint -= 2;
			if (lifePoint < 0)
			{
				lifePoint = 0;
			}
			SetHitPoints(lifePoint * 0.01f);
			velocity.y = velocity.y + 15f;
			velocity.x = velocity.x + 5 * forceDir;
		}
	}

	public virtual void SetLifePoint(float add)
	{
		// Replaces life with the truncated value, so 62.9 becomes 62.
		lifePoint = (int)add;
		SetHitPoints(lifePoint * 0.01f);
	}

	public virtual void AddLifePoint(float add)
	{
		// The pickup sound and xing credit come first, even at full life.
		PlayGoldCol();
		if (lifePoint < 100)
		{
			// The sum is capped at 100: 90 plus 25 gives 100.
			lifePoint = (int)(lifePoint + add);
			if (lifePoint > 100)
			{
				lifePoint = 100;
			}
			SetHitPoints(lifePoint * 0.01f);
		}
	}

	public virtual int GetLifePoint()
	{
		return lifePoint;
	}

	public virtual void SetHitPoints(float fraction)
	{
		lifeBar.Value = fraction;
	}

	public virtual void Headcolor()
	{
		// Stepper grows from 15 and drives sine and cosine tints on all four body sprites. Past 18
		// the flash ends and white is restored; death also freezes the flash.
		if (stepper != 0f && lifePoint > 0)
		{
			stepper += 6f * Time.deltaTime;
			head.SetColor(new Color(Mathf.Sin(stepper * 0.5f), Mathf.Cos(stepper * 0.1f), Mathf.Sin(stepper * 0.3f), 1f));
			trunk.SetColor(new Color(Mathf.Sin(stepper * 0.5f), Mathf.Cos(stepper * 0.1f), Mathf.Sin(stepper * 0.3f), 1f));
			armRight.SetColor(new Color(Mathf.Sin(stepper * 0.5f), Mathf.Cos(stepper * 0.1f), Mathf.Sin(stepper * 0.3f), 1f));
			forearm.SetColor(new Color(Mathf.Sin(stepper * 0.5f), Mathf.Cos(stepper * 0.1f), Mathf.Sin(stepper * 0.3f), 1f));
			if (stepper > 18f)
			{
				stepper = 0f;
				head.SetColor(new Color(1f, 1f, 1f, 1f));
				trunk.SetColor(new Color(1f, 1f, 1f, 1f));
				armRight.SetColor(new Color(1f, 1f, 1f, 1f));
				forearm.SetColor(new Color(1f, 1f, 1f, 1f));
			}
		}
		if (bulletStepper != 0f)
		{
			// The ammo icon uses the same tint pattern, but it restarts at 0.1 so the flash
			// repeats.
			bulletStepper += 6f * Time.deltaTime;
			bulletSprite.SetColor(new Color(Mathf.Sin(bulletStepper * 0.5f), Mathf.Cos(bulletStepper * 0.1f), Mathf.Sin(bulletStepper * 0.3f), 1f));
			if (bulletStepper > 18f)
			{
				bulletStepper = 0.1f;
				bulletSprite.SetColor(new Color(1f, 1f, 1f, 1f));
			}
		}
	}

	public virtual IEnumerator SpawnEnemys(int numb)
	{
		// With several enemies each spawn waits 0.5 s, so four spawn at 0.5, 1.0, 1.5 and 2.0 s; a
		// single enemy spawns at once. WaitForSeconds uses scaled time, so slow motion stretches
		// the gaps.
		for (int i = 0; i < numb; i++)
		{
			if (numb > 1)
			{
				yield return new WaitForSeconds(0.5f);
				enemysTypes.SpwinEnemys();
			}
			else
			{
				enemysTypes.SpwinEnemys();
			}
		}
	}

	/// <summary>
	/// Stores the flag and removes the left border while it is true.
	/// </summary>
	public virtual void SetAIConterl(bool isTrue)
	{
		aiMoveControl = isTrue;
		if (isTrue)
		{
			borderLeftCol.active = false;
		}
		else
		{
			borderLeftCol.active = true;
		}
	}

	public virtual void AddGold(int addGold)
	{
		// Each pickup counts double: 5 adds 10. Gold is saved only in SetWinGame.
		gold += addGold * 2;
		talGold.Text = "Gold : " + gold;
	}

	public virtual void SetEnemysNumber()
	{
		spwanEnemys++;
		// Each call counts one enemy. The 20th call wins the level, and any other one spawns a
		// replacement, so about four enemies stay on screen.
		if (spwanEnemys == 20)
		{
			StartCoroutine_Auto(SetWinGame());
		}
		else
		{
			StartCoroutine_Auto(SpawnEnemys(1));
		}
	}

	public virtual void Update()
	{
		// Headcolor runs in every state. GameStates.HeroicDeath has no case, so the hero stops
		// moving after death.
		Headcolor();
		switch (MyGameState)
		{
		case GameStates.InToTheGame:
			InToTheGame();
			break;
		case GameStates.NormalGame:
			NormalGame();
			break;
		case GameStates.InToTheStore:
			InToTheStore();
			break;
		case GameStates.StoreLife:
			StoreLife();
			break;
		}
	}

	public virtual void InToTheGame()
	{
		// Until he reaches x 0 the hero walks right at wallSpeed on his own. The left border is
		// switched off once so he can pass it, which also hides the touch pads.
		if (thisTransform.position.x < 0f)
		{
			if (thisTransform.localScale.x != 1f)
			{
				Vector3 scale = thisTransform.localScale;
				scale.x = 1f;
				thisTransform.localScale = scale;
			}
			animationTarget.CrossFade(cnWalkAnim.name);
			movement = Vector3.right * wallSpeed * thisTransform.localScale.x;
			movement += velocity;
			movement += Physics.gravity;
			movement *= Time.deltaTime;
			myCharacter.Move(movement);
			if (borderLeftCol.active)
			{
				borderLeftCol.active = false;
				SetUI(false);
			}
		}
		else
		{
			// On arrival this branch runs once, because the state changes to NormalGame. It resets
			// the xing bar, closes the border, shows the level title, enables the pads and resets
			// the enemy count.
			SetLateXingLevel();
			myWin = false;
			borderLeftCol.active = true;
			StartCoroutine_Auto(ShowLevelText());
			SetUI(true);
			animStatus = 0;
			MyGameState = GameStates.NormalGame;
			playAgain = false;
			StartNewLevel();
		}
	}

	public virtual void InputCheck()
	{
		if (isHit)
		{
			return;
		}
		// Jump takes priority over moving, and the left pad over the right.
		if (jumpTouchPad.IsFingerDown())
		{
			status = AnimStatus.Jump;
		}
		else if (moveLeftTouchPad.IsFingerDown() || moveRightTouchPad.IsFingerDown())
		{
			if (moveLeftTouchPad.IsFingerDown())
			{
				Vector3 scale = thisTransform.localScale;
				scale.x = -1f;
				thisTransform.localScale = scale;
			}
			else if (moveRightTouchPad.IsFingerDown())
			{
				Vector3 scale = thisTransform.localScale;
				scale.x = 1f;
				thisTransform.localScale = scale;
			}
			status = AnimStatus.Wall;
		}
		else
		{
			status = AnimStatus.Idle;
		}
		// Any gun with ammo enables the upper-body shooting layer. Only the AK47 and minigun fire
		// from here; other weapons deal damage through the Play* methods.
		if (gunTouchPad.IsFingerDown() && GetBulletNumber() > 0)
		{
			OnStartFire();
			if (weaponsStatus == Weapons.AK47)
			{
				// The first frame the pad is held only starts the fire effects; later frames fire
				// shots.
				if (!isAtk)
				{
					isAtk = true;
					NotificationCenter.DefaultCenter().PostNotification(this, "OnStartFire");
				}
				else
				{
					// A stale next-fire time is moved to the previous frame so a long pause gives
					// no burst. For example, at time 10.6 after a 0.4 s frame with the next shot
					// due at 10.34, it resets to 10.2 and the loop fires at 10.2, 10.38 and 10.56,
					// which is three shots.
					if (Time.time - ak47fireRate > ak47nextFireTime)
					{
						ak47nextFireTime = Time.time - Time.deltaTime;
					}
					while (ak47nextFireTime < Time.time)
					{
						Ak47OneShot();
						ak47nextFireTime += ak47fireRate;
					}
				}
			}
			else if (weaponsStatus == Weapons.Mingun)
			{
				if (!isAtk)
				{
					isAtk = true;
					NotificationCenter.DefaultCenter().PostNotification(this, "OnStartFire");
				}
				else
				{
					if (Time.time - mingunfireRate > mingunnextFireTime)
					{
						mingunnextFireTime = Time.time - Time.deltaTime;
					}
					while (mingunnextFireTime < Time.time)
					{
						MingunOneShot();
						mingunnextFireTime += mingunfireRate;
					}
				}
			}
		}
		// Running dry while the layer is on stops the shooting pose and fire effects.
		if (animationTarget[cnAtkAnim.name].enabled && GetBulletNumber() <= 0)
		{
			animationTarget[cnAtkAnim.name].enabled = false;
			NotificationCenter.DefaultCenter().PostNotification(this, "OnStopFire");
		}
		// Releasing the pad stops the two automatic weapons; other weapons keep their layer until
		// AnimOver or SetWeapons.
		if (!gunTouchPad.IsFingerDown() && isAtk && (weaponsStatus == Weapons.AK47 || weaponsStatus == Weapons.Mingun))
		{
			isAtk = false;
			NotificationCenter.DefaultCenter().PostNotification(this, "OnStopFire");
			animationTarget[cnAtkAnim.name].enabled = false;
		}
		if (grenadeTouchPad.IsFingerDown() && BulletNumber[0] > 0 && Time.time - 1f > lastThrowGrenadeTime)
		{
			lastThrowGrenadeTime = Time.time;
			ThrowGrenade();
		}
	}

	public virtual void NormalGame()
	{
		// Grounded frames read input and act on status; airborne frames only steer and add
		// gravity.
		if (myCharacter.isGrounded)
		{
			if (!isHit)
			{
				InputCheck();
			}
			if (!canJump)
			{
				canJump = true;
			}
			switch (status)
			{
			case AnimStatus.Idle:
				animationTarget.CrossFade(cnIdleAnim.name);
				if (!shadow.active)
				{
					shadow.active = true;
				}
				break;
			case AnimStatus.Wall:
				Wall();
				break;
			case AnimStatus.Jump:
				if (canJump)
				{
					Jump();
					Debug.Log("跳吧");
				}
				break;
			case AnimStatus.Hit:
				Hit();
				break;
			}
		}
		else
		{
			// Airborne gravity is tripled on velocity.y, on top of the Physics.gravity added to
			// every move below.
			velocity.y = velocity.y + Physics.gravity.y * Time.deltaTime * 3f;
			if (moveLeftTouchPad.IsFingerDown() || moveRightTouchPad.IsFingerDown())
			{
				if (moveLeftTouchPad.IsFingerDown())
				{
					velocity.x = -4f;
				}
				else
				{
					velocity.x = 4f;
				}
			}
			if (!isHit)
			{
				// Added every airborne frame, so the drift grows while keyCodes holds its value.
				if (keyCodes == 12 || keyCodes == 10)
				{
					inAirMultiplier = -0.1f;
					velocity.x = velocity.x + inAirMultiplier;
				}
				else if (keyCodes == 22 || keyCodes == 20)
				{
					inAirMultiplier = 0.1f;
					velocity.x = velocity.x + inAirMultiplier;
				}
			}
		}
		// The first wave of four starts once, when the hero passes x 6 in a level.
		if (!startSpawn && MyGameState == GameStates.NormalGame && thisTransform.position.x > 6f)
		{
			StartCoroutine_Auto(SpawnEnemys(4));
			startSpawn = true;
		}
		// Movement is reassigned only by Wall. On other frames the previous, already scaled value
		// is added in again, so it shrinks by a factor of deltaTime each frame.
		movement += velocity;
		movement += Physics.gravity;
		movement *= Time.deltaTime;
		myCharacter.Move(movement);
		// Jump's upward velocity survives because that frame's move lifts the controller off the
		// ground before this check.
		if (myCharacter.isGrounded)
		{
			velocity = Vector3.zero;
		}
	}

	/// <summary>
	/// Like the end of NormalGame, but only velocity.y is cleared on the ground, so a sideways push
	/// carries on.
	/// </summary>
	public virtual void MoveObj()
	{
		movement += velocity;
		movement += Physics.gravity;
		movement *= Time.deltaTime;
		myCharacter.Move(movement);
		if (myCharacter.isGrounded)
		{
			velocity.y = 0f;
		}
	}

	public virtual IEnumerator HeroicDeath()
	{
		MyGameState = GameStates.HeroicDeath;
		Debug.Log(Time.timeScale);
		// Slow motion at 0.2 scale makes the one-second wait below last five real seconds.
		Time.timeScale = 0.2f;
		SetUI(false);
		head.PlayAnim(1);
		Vector3 position = thisTransform.position;
		// The hero is put at height 0.7, and four skulls spawn one unit above him at z -0.6.
		position.y = 0.7f;
		thisTransform.position = position;
		gamePool.StartCoroutine_Auto(gamePool.SpawnSkull(new Vector3(thisTransform.position.x, thisTransform.position.y + 1f, -0.6f)));
		gamePool.StartCoroutine_Auto(gamePool.SpawnSkull2(new Vector3(thisTransform.position.x, thisTransform.position.y + 1f, -0.6f)));
		gamePool.StartCoroutine_Auto(gamePool.SpawnSkull3(new Vector3(thisTransform.position.x, thisTransform.position.y + 1f, -0.6f)));
		gamePool.StartCoroutine_Auto(gamePool.SpawnSkull4(new Vector3(thisTransform.position.x, thisTransform.position.y + 1f, -0.6f)));
		animationTarget.Play("Death");
		PlayAudioClip(playerDeathShound, thisTransform.position, effectsVolume);
		if (!canJump)
		{
			canJump = true;
		}
		yield return new WaitForSeconds(1f);
		translucent.active = true;
		NotificationCenter.DefaultCenter().PostNotification(this, "BackEnemay");
		gameOverBg.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
	}

	public virtual void ShowGameOverBt()
	{
		// Freezing time is what lets HeroReborn run, since it acts only at time scale 0.
		Time.timeScale = 0f;
		translucent.active = true;
	}

	public virtual void HeroReborn()
	{
		// Acts only while time is frozen, and the increment brings the scale from 0 to 1.
		if (Time.timeScale == 0)
		{
			Time.timeScale++;
			borderRightCol.active = false;
			gameOverBg.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
			head.SetColor(new Color(1f, 1f, 1f, 1f));
			NotificationCenter.DefaultCenter().PostNotification(this, "BackEnemay");
			playAgain = true;
			if (stepper != 0f)
			{
				stepper = 0f;
				head.SetColor(new Color(1f, 1f, 1f, 1f));
				trunk.SetColor(new Color(1f, 1f, 1f, 1f));
				armRight.SetColor(new Color(1f, 1f, 1f, 1f));
				forearm.SetColor(new Color(1f, 1f, 1f, 1f));
			}
			head.PlayAnim(0);
			animStatus = 0;
			// Life ends at 100. Gold and ammo are reloaded from PlayerPrefs, so anything gained
			// since the last save in SetWinGame is lost.
			lifePoint = (int)PlayerPrefs.GetFloat("lifeEnergyfloat");
			lifePoint = 100;
			SetHitPoints(lifePoint * 0.01f);
			gold = PlayerPrefs.GetInt("gold");
			talGold.Text = "Gold : " + gold;
			SetBulletNumber();
			enemysTypes.SetEnemysIndex();
			smoothFollow2D.SetShop();
			smoothFollow2D.fedeOutAndInThree();
			// The hero walks to the shop with myWin still false, so InToTheStore resets xing
			// instead of saving it.
			MyGameState = GameStates.InToTheStore;
		}
	}

	public virtual IEnumerator SetWinGame()
	{
		// The two-second wait lets the last kill play out before control is taken away.
		yield return new WaitForSeconds(2f);
		isAtk = false;
		NotificationCenter.DefaultCenter().PostNotification(this, "OnStopFire");
		animationTarget[cnAtkAnim.name].enabled = false;
		animStatus = 0;
		myWin = true;
		SetUI(false);
		borderRightCol.active = false;
		PlayerPrefs.SetInt("gold", gold);
		int completeLevel = PlayerPrefs.GetInt("completeLevel");
		int currenLevel = PlayerPrefs.GetInt("currenLevel");
		// completeLevel only rises: finishing level 3 after reaching 7 keeps 7.
		if (completeLevel < currenLevel)
		{
			PlayerPrefs.SetInt("completeLevel", currenLevel);
		}
		PlayerPrefs.SetInt("grenadeWeapons", BulletNumber[0]);
		PlayerPrefs.SetInt("chainsawBulletInt", BulletNumber[1]);
		PlayerPrefs.SetInt("crossbowBulletInt", BulletNumber[2]);
		PlayerPrefs.SetInt("shotgunBulletInt", BulletNumber[3]);
		PlayerPrefs.SetInt("ak47BulletInt", BulletNumber[4]);
		PlayerPrefs.SetInt("minigunBulletInt", BulletNumber[5]);
		levelClear.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
		smoothFollow2D.SetShop();
		smoothFollow2D.StartCoroutine_Auto(smoothFollow2D.fedeOutAndIn());
		MyGameState = GameStates.InToTheStore;
	}

	public virtual void InToTheStore()
	{
		// Past x 130 the hero has reached the shop. The right border closes behind him and control
		// returns, and only a win keeps the xing gathered.
		if (thisTransform.position.x > 130f)
		{
			borderRightCol.active = true;
			MyGameState = GameStates.StoreLife;
			keyCodes = 0;
			status = AnimStatus.Idle;
			SetUI(true);
			levelClear.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
			translucent.active = false;
			shopBt.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
			if (myWin)
			{
				SetXing(true);
			}
			else
			{
				SetLateXingLevel();
			}
		}
		else
		{
			// While walking to the shop, firing is stopped, the hero faces right and wallSpeed is
			// reset, since a slowing trigger may have left it at 1.5.
			if (isAtk)
			{
				isAtk = false;
				NotificationCenter.DefaultCenter().PostNotification(this, "OnStopFire");
				animationTarget[cnAtkAnim.name].enabled = false;
			}
			Vector3 scale = thisTransform.localScale;
			scale.x = 1f;
			thisTransform.localScale = scale;
			animationTarget.CrossFade(cnWalkAnim.name);
			movement = Vector3.right * wallSpeed * thisTransform.localScale.x;
			MoveObj();
			if (borderRightCol.active)
			{
				borderRightCol.active = false;
				borderLeftCol.active = false;
			}
			if (thisTransform.position.x > 123f && translucent.active)
			{
				translucent.active = false;
			}
			if (wallSpeed != 4f)
			{
				wallSpeed = 4f;
			}
		}
	}

	public virtual void StoreLife()
	{
		// Past x 152 the hero leaves the shop and is placed at x -8, where InToTheGame walks him
		// into the next level.
		if (thisTransform.position.x > 152f)
		{
			MyGameState = GameStates.InToTheGame;
			(UnityEngine.Object.FindObjectOfType(typeof(ShopBorderLeft)) as ShopBorderLeft).SetisTrigger();
			thisTransform.position = new Vector3(-8f, 0.7f, 0f);
			shopBt.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
		}
		else if (thisTransform.position.x > 145f)
		{
			SetUI(false);
			// The left border serves as a once-only guard: the first frame past 145 fades the
			// camera and, after a win, advances the saved level. Later frames walk him right on
			// autopilot.
			if (borderLeftCol.active)
			{
				borderLeftCol.active = false;
				smoothFollow2D.StartCoroutine_Auto(smoothFollow2D.fedeOutAndInTow());
				smoothFollow2D.SetShop();
				if (myWin)
				{
					int currenLevel = PlayerPrefs.GetInt("currenLevel");
					currenLevel++;
					PlayerPrefs.SetInt("currenLevel", currenLevel);
					ShowSceneItem(currenLevel);
				}
			}
			else
			{
				Vector3 scale = thisTransform.localScale;
				scale.x = 1f;
				thisTransform.localScale = scale;
				// Wall also calls MoveObj here because the state is not NormalGame, so Translate
				// and the controller move both apply.
				thisTransform.Translate(wallSpeed * Time.deltaTime, 0f, 0f);
				Wall();
			}
		}
		else
		{
			NormalGame();
		}
	}

	public virtual void ShowSceneItem(int newLevels)
	{
		MapDate mapDate = UnityEngine.Object.FindObjectOfType(typeof(MapDate)) as MapDate;
		// Levels 21, 41 and 61 are the first of each new scenery band from SpwanSecen. Past 80 the
		// level is capped at 80 and scene 1 loads.
		if (newLevels == 21 || newLevels == 41 || newLevels == 61)
		{
			mapDate.NewSceneItem();
		}
		else if (newLevels < 81)
		{
			mapDate.SetMapObj();
		}
		else
		{
			PlayerPrefs.SetInt("currenLevel", 80);
			Application.LoadLevel(1);
		}
	}

	public virtual void SetLateXingLevel()
	{
		// No stored level reads as 1, which ShowLevelText writes next.
		int currenLevel = PlayerPrefs.GetInt("currenLevel", 1);
		float[] floatArray = PlayerPrefsX.GetFloatArray("LateXingLevelValueArray", 0f, 80);
		// The index is the level minus one, so a stored level of 0 or above 80 reads outside the
		// 80-entry array; ShowSceneItem caps the level at 80.
		lateXingLevelValue = floatArray[currenLevel - 1];
		xingBar.Value = lateXingLevelValue;
		cnXingLevelValue = 0f;
	}

	public virtual void SetXing(bool win)
	{
		// The bar shows only a new best. With win it is saved at index level - 1: a best of 0.3
		// beaten by seven pickups (0.35) stores 0.35.
		if (cnXingLevelValue > lateXingLevelValue)
		{
			xingBar.Value = cnXingLevelValue;
			if (win)
			{
				int currenLevel = PlayerPrefs.GetInt("currenLevel");
				float[] floatArray = PlayerPrefsX.GetFloatArray("LateXingLevelValueArray", 0f, 80);
				floatArray[currenLevel - 1] = cnXingLevelValue;
				PlayerPrefsX.SetFloatArray("LateXingLevelValueArray", floatArray);
			}
		}
	}

	public virtual void IsGround()
	{
		animationTarget.Stop("IsGround");
		canJump = true;
	}

	public virtual void Jump()
	{
		animationTarget.CrossFade(cnJumpAnim.name);
		// canJump stays false until the next grounded frame of NormalGame.
		velocity.y = jumpSpeed;
		canJump = false;
		shadow.active = false;
		Debug.Log("跳速度" + velocity.y);
	}

	public virtual void ChainsawHit()
	{
		// The damage value 100 tells BulletHit to send the chainsaw message, over a three-unit
		// ray.
		BulletHit(100, thisTransform.position, 3);
		BulletNumber[1] = BulletNumber[1] - 1;
		selectWeaponsBt.Text = BulletNumber[1].ToString();
		if (BulletNumber[1] == 0)
		{
			bulletStepper = 0.1f;
		}
	}

	public virtual void ChainsawAirHit()
	{
		// Every collider within 2.4 units of a point 0.2 above the hero gets the message, so one
		// object with several colliders is hit several times.
		Collider[] colliders = Physics.OverlapSphere(new Vector3(thisTransform.position.x, thisTransform.position.y + 0.2f, 0f), 2.4f);
		for (int i = 0; i < colliders.Length; i++)
		{
			colliders[i].SendMessageUpwards("ApplyChainsawAirDamage", 100, SendMessageOptions.DontRequireReceiver);
		}
		BulletNumber[1] = BulletNumber[1] - 1;
		selectWeaponsBt.Text = BulletNumber[1].ToString();
		if (BulletNumber[1] == 0)
		{
			bulletStepper = 0.1f;
		}
	}

	public virtual void Ak47OneShot()
	{
		BulletNumber[4] = BulletNumber[4] - 1;
		selectWeaponsBt.Text = BulletNumber[4].ToString();
		int ranges;
		// Shots reach 6 units while the hero is between x 0 and 106, and 10 units outside that
		// stretch, for example in the shop. The same rule appears in every gun.
		if (thisTransform.position.x > 0f && thisTransform.position.x < 106f)
		{
			ranges = 6;
		}
		else
		{
			ranges = 10;
		}
		BulletHit(30, thisTransform.position, ranges);
		gamePool.StartCoroutine_Auto(gamePool.SpawnBulletAK47(new Vector3(thisTransform.position.x, thisTransform.position.y, -1f)));
		if (BulletNumber[4] == 0)
		{
			bulletStepper = 0.1f;
		}
	}

	public virtual void BulletHit(int damage, Vector3 firePoint, int ranges)
	{
		// TransformDirection ignores scale, so Vector3.right times the facing sign gives world
		// right or left.
		Vector3 direction = transform.TransformDirection(Vector3.right * thisTransform.localScale.x);
		if (Physics.Raycast(firePoint, direction, out hit, ranges))
		{
			// The damage value selects the message. Only 20, 30, 40, 100 and 101 send anything,
			// the revolver sends 40, and only the first collider on the ray is hit.
			switch (damage)
			{
			case 20:
				hit.collider.SendMessageUpwards("ApplyRevolverDamage", damage * 2, SendMessageOptions.DontRequireReceiver);
				break;
			case 30:
				hit.collider.SendMessageUpwards("ApplyAk47Damage", damage, SendMessageOptions.DontRequireReceiver);
				break;
			case 40:
				hit.collider.SendMessageUpwards("ApplyMinigunDamage", damage, SendMessageOptions.DontRequireReceiver);
				break;
			case 100:
				hit.collider.SendMessageUpwards("ApplyChainsawDamage", damage, SendMessageOptions.DontRequireReceiver);
				break;
			case 101:
				hit.collider.SendMessageUpwards("ApplyShotgunsDamage", damage, SendMessageOptions.DontRequireReceiver);
				break;
			}
		}
	}

	public virtual void MingunOneShot()
	{
		BulletNumber[5] = BulletNumber[5] - 1;
		selectWeaponsBt.Text = BulletNumber[5].ToString();
		int ranges;
		if (thisTransform.position.x > 0f && thisTransform.position.x < 106f)
		{
			ranges = 6;
		}
		else
		{
			ranges = 10;
		}
		BulletHit(40, thisTransform.position, ranges);
		// The tracer starts at the minigun sprite and gets the negated facing: facing right (1)
		// passes -1.
		gamePool.StartCoroutine_Auto(gamePool.SpawnBulletMingun(new Vector3(mingunG.transform.position.x, mingunG.transform.position.y, -1f), (int)-thisTransform.localScale.x));
		if (BulletNumber[5] == 0)
		{
			bulletStepper = 0.1f;
		}
	}

	public virtual void AnimOver()
	{
		// Clears the shooting layer and stops the clip that matches status and weapon. The minigun
		// keeps spinning while the pad is still held.
		animationTarget[cnAtkAnim.name].enabled = false;
		isAtk = false;
		switch (status)
		{
		case AnimStatus.Atk:
			switch (weaponsStatus)
			{
			case Weapons.Revolver:
				Debug.Log("来这里吗");
				break;
			case Weapons.Shotgun:
				animationTarget.Stop("ShotgunShooting");
				break;
			case Weapons.AK47:
				animationTarget.Stop("AK47Shooting");
				fireAK47.gameObject.active = false;
				break;
			case Weapons.Mingun:
				if (!gunTouchPad.IsFingerDown())
				{
					animationTarget.Stop("MingunShooting");
					mingunStartAnim = 0;
				}
				break;
			case Weapons.Chainsaw:
				if (canJump)
				{
					animationTarget.Stop("ChainsawShooting");
				}
				else
				{
					animationTarget.Stop("ChainsawAirShooting");
				}
				break;
			case Weapons.Crossbow:
				animationTarget.Stop("CrossbowShooting");
				// The nocked arrow hidden by PlayCrossbow is shown again only if arrows remain.
				if (BulletNumber[2] > 0)
				{
					fireArrow.gameObject.active = true;
				}
				else
				{
					fireArrow.gameObject.active = false;
				}
				break;
			}
			break;
		case AnimStatus.WallAtk:
			switch (weaponsStatus)
			{
			case Weapons.Revolver:
				animationTarget.Stop("RevolverWallShooting");
				break;
			case Weapons.Shotgun:
				animationTarget.Stop("ShotgunWallShooting");
				break;
			case Weapons.AK47:
				animationTarget.Stop("AK47WallShooting");
				fireAK47.gameObject.active = false;
				break;
			case Weapons.Mingun:
				if (!gunTouchPad.IsFingerDown())
				{
					animationTarget.Stop("mingunWallShooting");
					mingunStartAnim = 0;
				}
				break;
			case Weapons.Chainsaw:
				animationTarget.Stop("ChainsawWallShooting");
				break;
			case Weapons.Crossbow:
				animationTarget.Stop("CrossbowWallShooting");
				if (BulletNumber[2] > 0)
				{
					fireArrow.gameObject.active = true;
				}
				else
				{
					fireArrow.gameObject.active = false;
				}
				break;
			}
			break;
		case AnimStatus.Wall:
			switch (weaponsStatus)
			{
			case Weapons.AK47:
				if (fireAK47.gameObject.active)
				{
					fireAK47.gameObject.active = false;
				}
				break;
			case Weapons.Mingun:
				animationTarget.Stop("mingunWall");
				break;
			}
			break;
		}
		animStatus = 0;
	}

	public virtual void SetWChainsaw()
	{
		// Each weapon's block runs only on a real change; reselecting the same weapon just
		// refreshes the ammo label.
		if (lateWeapons != 1)
		{
			ShowWeapons(1);
			weaponsStatus = Weapons.Chainsaw;
			SetBulletSpriteState(1);
			SetCnAnimClip();
		}
		selectWeaponsBt.Text = BulletNumber[1].ToString();
	}

	public virtual void SetWRevolver()
	{
		if (lateWeapons != 2)
		{
			ShowWeapons(2);
			weaponsStatus = Weapons.Revolver;
			// The ammo icon frame matches the weapon's BulletNumber slot, with 0 for the revolver.
			SetBulletSpriteState(0);
			selectWeaponsBt.Text = string.Empty;
			SetCnAnimClip();
		}
	}

	public virtual void SetWCrossbow()
	{
		if (lateWeapons != 4)
		{
			ShowWeapons(4);
			weaponsStatus = Weapons.Crossbow;
			SetBulletSpriteState(2);
			SetCnAnimClip();
		}
		selectWeaponsBt.Text = BulletNumber[2].ToString();
	}

	public virtual void SetWShotgun()
	{
		if (lateWeapons != 5)
		{
			ShowWeapons(5);
			weaponsStatus = Weapons.Shotgun;
			SetBulletSpriteState(3);
			SetCnAnimClip();
		}
		selectWeaponsBt.Text = BulletNumber[3].ToString();
	}

	public virtual void SetWAK47()
	{
		if (lateWeapons != 6)
		{
			ShowWeapons(6);
			weaponsStatus = Weapons.AK47;
			SetBulletSpriteState(4);
			SetCnAnimClip();
		}
		selectWeaponsBt.Text = BulletNumber[4].ToString();
	}

	public virtual void SetWMinigun()
	{
		if (lateWeapons != 7)
		{
			ShowWeapons(7);
			weaponsStatus = Weapons.Mingun;
			SetBulletSpriteState(5);
			SetCnAnimClip();
		}
		selectWeaponsBt.Text = BulletNumber[5].ToString();
	}

	public virtual void HideLateWeaponsFire()
	{
		// Hides the muzzle flash of the shown model. The minigun also plays its wind-down frame
		// and sound when life is at or below 0.
		if (lateWeapons != 2)
		{
			if (lateWeapons != 5)
			{
				if (lateWeapons != 6)
				{
					if (lateWeapons == 7)
					{
						if (fireMingun.gameObject.active)
						{
							fireMingun.gameObject.active = false;
							if (lifePoint <= 0)
							{
								mingunG.PlayAnim(2);
								PlayAudioClip(mingunSoundEnd, thisTransform.position, effectsVolume);
							}
						}
					}
				}
				else if (fireAK47.gameObject.active)
				{
					fireAK47.gameObject.active = false;
				}
			}
			else if (fireShotgunSprite.gameObject.active)
			{
				fireShotgunSprite.gameObject.active = false;
			}
		}
		else if (fireRevolverTowSprite.gameObject.active)
		{
			fireRevolverSprite.gameObject.active = false;
			fireRevolverTowSprite.gameObject.active = false;
		}
	}

	public virtual void ShowWeapons(int cnWeaponsID)
	{
		// Hides the previous model and shows the new one. For id 0 it hides only the revolver, and
		// only when the revolver is shown.
		if (cnWeaponsID != lateWeapons)
		{
			if (cnWeaponsID == 0)
			{
				if (lateWeapons == 2)
				{
					myWeapons[2].active = false;
				}
				myWeapons[cnWeaponsID].active = true;
			}
			else
			{
				myWeapons[lateWeapons].active = false;
				myWeapons[cnWeaponsID].active = true;
			}
			lateWeapons = cnWeaponsID;
		}
	}

	public virtual void OnStartFire()
	{
		animationTarget[cnAtkAnim.name].enabled = true;
	}

	public virtual void Idle()
	{
		animationTarget.CrossFade(cnIdleAnim.name);
	}

	public virtual void Wall()
	{
		animationTarget.CrossFade(cnWalkAnim.name);
		movement = Vector3.right * wallSpeed * thisTransform.localScale.x;
		// In NormalGame the move happens at the end of NormalGame; other states need MoveObj here
		// to move at all.
		if (MyGameState != GameStates.NormalGame)
		{
			MoveObj();
		}
	}

	public virtual void Grenade()
	{
		animationTarget.Play("GrenadeShooting");
		animStatus = 1;
	}

	public virtual void ThrowGrenade()
	{
		// The grenade leaves from myWeapons[0] in the facing direction; InputCheck enforces the
		// one-second cooldown.
		gamePool.SpawnGrenade(myWeapons[0].transform.position, (int)thisTransform.localScale.x);
		BulletNumber[0] = BulletNumber[0] - 1;
		grenadeText.Text = BulletNumber[0].ToString();
	}

	public virtual void ThrowGrenadeOver()
	{
		if (lateWeapons == 2)
		{
			myWeapons[2].active = true;
		}
		animStatus = 0;
		animationTarget.Stop("GrenadeShooting");
		isThrowGrenade = false;
	}

	public virtual void PlayShotguns()
	{
		if (weaponsStatus == Weapons.Shotgun)
		{
			PlayAudioClip(shotGunSound, thisTransform.position, effectsVolume);
			NotificationCenter.DefaultCenter().PostNotification(this, "OnStartFire");
			// Each shotgun blast costs one shell, and the value 101 selects the shotgun damage
			// message.
			BulletNumber[3] = BulletNumber[3] - 1;
			selectWeaponsBt.Text = BulletNumber[3].ToString();
			int ranges;
			if (thisTransform.position.x > 0f && thisTransform.position.x < 106f)
			{
				ranges = 6;
			}
			else
			{
				ranges = 10;
			}
			BulletHit(101, thisTransform.position, ranges);
			if (BulletNumber[3] == 0)
			{
				bulletStepper = 0.1f;
			}
		}
	}

	public virtual void SpawnBulletShotgun()
	{
		gamePool.StartCoroutine_Auto(gamePool.SpawnBulletShotgun(new Vector3(thisTransform.position.x, thisTransform.position.y, -1f)));
	}

	public virtual void PlayRevolver()
	{
		if (weaponsStatus == Weapons.Revolver)
		{
			PlayAudioClip(revolverSound, thisTransform.position, effectsVolume);
			NotificationCenter.DefaultCenter().PostNotification(this, "OnStartFire");
			int ranges;
			if (thisTransform.position.x > 0f && thisTransform.position.x < 106f)
			{
				ranges = 6;
			}
			else
			{
				ranges = 10;
			}
			BulletHit(20, thisTransform.position, ranges);
		}
	}

	public virtual void PlayRevolverTow()
	{
		if (weaponsStatus == Weapons.Revolver)
		{
			// The second revolver shot posts its own event, makes no sound and costs no ammo, like
			// the first.
			NotificationCenter.DefaultCenter().PostNotification(this, "OnStartFire2");
			int ranges;
			if (thisTransform.position.x > 0f && thisTransform.position.x < 106f)
			{
				ranges = 6;
			}
			else
			{
				ranges = 10;
			}
			BulletHit(20, thisTransform.position, ranges);
		}
	}

	public virtual void PlayMingunGFire()
	{
		if (weaponsStatus == Weapons.Mingun && gunTouchPad.IsFingerDown())
		{
			fireMingun.gameObject.active = true;
			fireMingun.PlayAnim(0);
			mingunG.PlayAnim(1);
		}
	}

	public virtual void PlayAK47Fire()
	{
		if (weaponsStatus == Weapons.AK47)
		{
		}
	}

	public virtual void PlayChainsaw()
	{
		// Only effects and sound; chainsaw ammo is spent in ChainsawHit and ChainsawAirHit.
		NotificationCenter.DefaultCenter().PostNotification(this, "OnStartFire");
		PlayAudioClip(chainsawShound, thisTransform.position, effectsVolume);
	}

	public virtual void PlayCrossbow()
	{
		gamePool.SpawnArrow(fireArrow.position, (int)thisTransform.localScale.x);
		// The arrow in the bow is hidden until AnimOver shows it again.
		fireArrow.gameObject.active = false;
		PlayAudioClip(arrowShound, thisTransform.position, effectsVolume);
		BulletNumber[2] = BulletNumber[2] - 1;
		selectWeaponsBt.Text = BulletNumber[2].ToString();
		if (BulletNumber[2] == 0)
		{
			bulletStepper = 0.1f;
		}
	}

	public virtual void SetWeapons()
	{
		isAtk = false;
		NotificationCenter.DefaultCenter().PostNotification(this, "OnStopFire");
		animationTarget[cnAtkAnim.name].enabled = false;
		// The next weapon in the cycle revolver, crossbow, chainsaw, shotgun, AK47, minigun and
		// back to revolver is chosen by slot, as in the final switch. Empty weapons are skipped,
		// and the search does not wrap, so it falls back to the revolver.
		int slot = 0;
		switch (lateWeapons)
		{
		case 1:
			slot = 3;
			break;
		case 2:
			slot = 1;
			break;
		case 4:
			slot = 2;
			break;
		case 5:
			slot = 4;
			break;
		case 6:
			slot = 5;
			break;
		case 7:
			slot = 0;
			break;
		}
		// Example: holding the revolver starts at slot 1. If the crossbow is empty the slot moves
		// to 2, and a chainsaw with ammo stops the loop there. From the AK47 with an empty minigun
		// the slot ends at 0, the revolver.
		for (int i = slot; i < 6; i++)
		{
			if (i == 0)
			{
				break;
			}
			if (i == 1)
			{
				if (BulletNumber[2] > 0)
				{
					break;
				}
				slot = 2;
			}
			else if (i == 2)
			{
				if (BulletNumber[1] > 0)
				{
					break;
				}
				slot = 3;
			}
			else if (i == 3)
			{
				if (BulletNumber[3] > 0)
				{
					break;
				}
				slot = 4;
			}
			else if (i == 4)
			{
				if (BulletNumber[4] > 0)
				{
					break;
				}
				slot = 5;
			}
			else if (i == 5)
			{
				if (BulletNumber[5] > 0)
				{
					break;
				}
				slot = 0;
			}
		}
		switch (slot)
		{
		case 0:
			SetWRevolver();
			break;
		case 1:
			SetWCrossbow();
			break;
		case 2:
			SetWChainsaw();
			break;
		case 3:
			SetWShotgun();
			break;
		case 4:
			SetWAK47();
			break;
		case 5:
			SetWMinigun();
			break;
		}
		bulletStepper = 0f;
		bulletSprite.SetColor(new Color(1f, 1f, 1f, 1f));
		Debug.Log("weaponsStatus : " + weaponsStatus);
		SetCnAnimClip();
	}

	public virtual void SetBulletSpriteState(int index)
	{
		bulletSprite.PlayAnim(index);
	}

	public virtual void ShowPauses()
	{
		// Pausing works only while time runs, so a second tap cannot stack panels.
		if (Time.timeScale > 0f)
		{
			pauses.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
			Time.timeScale = 0f;
			translucent.active = true;
		}
	}

	public virtual void ContinueGame()
	{
		if (Time.timeScale <= 0f)
		{
			// Adding 1 to a frozen scale gives 1.
			Time.timeScale++;
		}
		pauses.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
		translucent.active = false;
	}

	public virtual void BackMainMenu()
	{
		// Time must run again, because the scaled one-second wait in StartMenu would never end at
		// scale 0.
		if (Time.timeScale == 0)
		{
			Time.timeScale++;
		}
		StartCoroutine_Auto(StartMenu());
	}

	public virtual IEnumerator StartMenu()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel(1);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Colliders on layer 12 cut walking speed to 1.5 while the hero is inside them;
		// InToTheStore restores 4.
		if (other.gameObject.layer == 12)
		{
			wallSpeed = 1.5f;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.layer == 12)
		{
			wallSpeed = 4f;
		}
	}

	public virtual void SetEffectsVolume()
	{
		effectsVolume = effectsVolumeSlider.Value;
		PlayerPrefs.SetFloat("effectsVolume", effectsVolume);
	}

	public virtual void SetMusicVolume()
	{
		musicVolume = musicVolumeSlider.Value;
		PlayerPrefs.SetFloat("musicVolume", musicVolume);
		// Music volume is applied at once through the main camera's audio source.
		Camera.main.audio.volume = musicVolume;
	}

	public virtual void PlayGoldCol()
	{
		PlayAudioClip(goldCol, thisTransform.position, effectsVolume);
		// Twenty pickups add up to 1.0.
		cnXingLevelValue += 0.05f;
		SetXing(false);
	}

	public virtual AudioSource PlayAudioClip(AudioClip clip, Vector3 position, float volume)
	{
		// A temporary object plays the clip and is destroyed once the clip ends, so the clip must
		// be non-null because its length sets that lifetime.
		GameObject go = new GameObject("One shot audio");
		go.transform.position = position;
		AudioSource audioSource = go.AddComponent(typeof(AudioSource)) as AudioSource;
		audioSource.rolloffMode = AudioRolloffMode.Logarithmic;
		audioSource.clip = clip;
		audioSource.volume = volume;
		audioSource.Play();
		UnityEngine.Object.Destroy(go, clip.length);
		return audioSource;
	}
}
