/*
 * Runs a boss enemy as a state machine: each Update calls the handler for the current Boss1Status
 * while the boss is at x ≤ 116 and destroys it beyond that. It drops from the air and lands. Idle
 * and Wall pick the next state every frame from the distance to the player, while the landing,
 * attack and shield-drop states end only when AnimEnd, IsGroundAnimEnd or UnprotectEnd is called.
 * Damage arrives through ApplyAk47Damage, and the unprotect flag set by UnprotectEnd changes both
 * which hits count and which attacks CheckStatus chooses.
 */
using UnityEngine;

[System.Serializable]
public class Boss1 : MonoBehaviour {
	private Transform thisTransform;
	private GamePool gamePool;
	public Boss1() {
		status = Boss1Status.AirSpwan;
		atkDist = 3.0f;
		wallSpeed = 2;
		lifePoints = 1000.0f;
	}
	private Transform targetPlayer;
	public Animation animationTarget;
	private Boss1Status status;
	private float atkDist;
	private float wallSpeed;
	private Player player;
	public virtual void Start() {
		thisTransform = transform;
		gamePool = FindObjectOfType(typeof(GamePool)) as GamePool;
		animationTarget.wrapMode = WrapMode.Loop;
		targetPlayer = GameObject.Find("Player").transform;
		player = FindObjectOfType(typeof(Player)) as Player;
		// The axe clip plays once, while every other clip loops.
		animationTarget["AtkAx"].wrapMode = WrapMode.Once;
		// A BackEnemay notification returns this boss to the pool through UnspawnZombies8.
		NotificationCenter.DefaultCenter().AddObserver(this, "BackEnemay");
		headObje = headObje.transform;
	}
	public PackedSprite[] myLimb;
	private bool bite;
	public Transform headObje;
	private float lifePoints;
	public virtual void OnEnable() {
		// Restores full health, the entrance from the air and the shield each time a pooled
		// instance is re-enabled.
		lifePoints = 1000;
		status = Boss1Status.AirSpwan;
		unprotect = false;
		bite = false;
		// Re-shows limb 18, which UnprotectEnd hides when the shield drops; myLimb needs at least
		// 19 entries.
		myLimb[18].gameObject.active = true;
	}

	public virtual void AnimEnd() {
		animationTarget.Play("Idle");
		status = Boss1Status.Idle;
	}

	/// <summary>
	/// Spawns dust at ground height -0.7: two puffs while landing, one puff 2 units ahead in the
	/// facing direction during the axe attack, and nothing in other states. For example, x = 100
	/// with scale -1 puts the axe dust at x = 98.
	/// </summary>
	public virtual void ShopDust() {
		switch (status) {
		case Boss1Status.IsGround:
			gamePool.StartCoroutine_Auto(gamePool.SpawnDust(new Vector3(transform.position.x + 1.5f, -0.7f, -0.1f)));
			gamePool.StartCoroutine_Auto(gamePool.SpawnDust(new Vector3(transform.position.x, -0.7f, -0.1f)));
			break;
		case Boss1Status.AtkAx:
			gamePool.StartCoroutine_Auto(gamePool.SpawnDust(new Vector3(transform.position.x + 2 * thisTransform.localScale.x, -0.7f, -0.1f)));
			break;
		}
	}

	public virtual void IsGroundAnimEnd() {
		animationTarget.Play("Idle");
		status = Boss1Status.Idle;
	}

	public virtual void BackEnemay() {
		gamePool.UnspawnZombies8(gameObject);
	}

	public virtual void Update() {

		if (targetPlayer == null) {
			return;
		}
		if (thisTransform.position.x <= 116) {
			switch (status) {
			case Boss1Status.AirSpwan:
				AirSpwan(); break;
			case Boss1Status.IsGround:
				IsGround(); break;
			case Boss1Status.Idle:
				// Only Idle and Wall re-evaluate each frame; every other state holds until its
				// handler or an outside callback changes status.
				Idle(); CheckStatus(); break;
			case Boss1Status.Wall:
				Wall(); CheckStatus(); break;
			case Boss1Status.AtkAx:
				AtkAx(); break;
			case Boss1Status.AtkHead:
				AtkHead(); break;
			case Boss1Status.AtkShield:
				Shield(); break;
			case Boss1Status.Unprotect:
				Unprotect(); break;
			}
		} else {
			// Past x = 116 the boss is destroyed rather than returned to the pool.
			Destroy(gameObject);
		}

	}

	public virtual void SetDis() {
		// The boss turns only while the player is below y = 2, so a player high in the air does
		// not flip it; otherwise scale.x becomes 1 when the player is strictly to the right and -1
		// when not.
		if (targetPlayer.position.y < 2.0f) {
			//玩家在 Boss 的右边
			if (targetPlayer.position.x > thisTransform.position.x) {
				if (thisTransform.localScale.x != 1) {
					Vector3 scale = thisTransform.localScale;
					scale.x = 1;
					thisTransform.localScale = scale;
				}
			} else if (thisTransform.localScale.x != -1) {
				Vector3 scale = thisTransform.localScale;
				scale.x = -1;
				thisTransform.localScale = scale;
			}
		}
	}
	private bool unprotect;

	public virtual void CheckStatus() {
		SetDis();
		var dis = Vector2.Distance(targetPlayer.position, thisTransform.position);
		// With atkDist 3: under 2 units and still shielded gives AtkShield, under 3 gives AtkAx,
		// over 7 gives AtkHead, and 3 to 7 gives Wall. Once unprotect is set, a distance of 1.5
		// falls through to AtkAx.
		if (dis < atkDist - 1 && !unprotect) {
			status = Boss1Status.AtkShield;
		} else if (dis < atkDist) {
			status = Boss1Status.AtkAx;
		} else if (dis > atkDist + 4) {
			status = Boss1Status.AtkHead;
		} else {
			status = Boss1Status.Wall;
		}

	}

	public virtual void Shield() {
		animationTarget.CrossFade("AtkShield");
	}

	public virtual void ShieldHit() {
		var dis = Vector2.Distance(targetPlayer.position, thisTransform.position);
		// Hits only a player within 3 units on the side matching scale.x (right for 1, left for
		// -1), passing that sign as the first argument.
		if (dis <= 3) {
			if (thisTransform.localScale.x == 1) {
				if (targetPlayer.position.x >= thisTransform.position.x) {
					player.PlayerApplyShieldDamage(1, 15, 5.0f);
				}
			} else if (thisTransform.localScale.x == -1) {
				if (targetPlayer.position.x <= thisTransform.position.x) {
					player.PlayerApplyShieldDamage(-1, 15, 5.0f);
				}
			}
		}
	}
	public virtual void PlayAxHitSound() {

		// Reads the saved preference here, unlike effects that use Player.effectsVolume, which is
		// the fallback when none is saved.
		float volume = PlayerPrefs.GetFloat("effectsVolume", Player.effectsVolume);
		PlayAudioClip(axSound, thisTransform.position, volume);
	}
	public virtual void AxHit() {
		var dis = Vector2.Distance(targetPlayer.position, thisTransform.position);
		// Uses the same side test as ShieldHit, with a reach of 4 units.
		if (dis <= 4) {
			if (thisTransform.localScale.x == 1) {
				if (targetPlayer.position.x >= thisTransform.position.x) {
					player.PlayerApplyAxDamage(1);
				}
			} else if (thisTransform.localScale.x == -1) {
				if (targetPlayer.position.x <= thisTransform.position.x) {
					player.PlayerApplyAxDamage(-1);
				}
			}
		}
	}

	public virtual void BulletHit(int damage, Vector3 firePoint, int ranges) {
		RaycastHit hit;
		// The ray points along local -x times scale.x, rotated into world space, and runs up to
		// ranges units; only the first collider hit receives PlayerApplyDamage.
		var fwd = transform.TransformDirection(-Vector3.right * thisTransform.localScale.x);
		if (Physics.Raycast(firePoint, fwd, out hit, ranges)) {
			hit.collider.SendMessageUpwards("PlayerApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
		}

	}

	public virtual void AirSpwan() {
		// Descends 3 units per second; at a deltaTime of 0.02 that is 0.06 per frame. The test
		// runs before the move, so the boss can end up to one step below -0.2 before IsGround
		// takes over.
		if (thisTransform.position.y > -0.2f) {
			thisTransform.Translate(0, -3 * Time.deltaTime, 0);
			animationTarget.CrossFade("AirSpwan");
		} else {
			status = Boss1Status.IsGround;
		}

	}

	public virtual void IsGround() {
		animationTarget.CrossFade("IsGround");
	}

	public virtual void Idle() {
		animationTarget.CrossFade("Idle");
	}

	public virtual void Wall() {
		animationTarget.CrossFade("Wall");
		// Scale.x is ±1, so the boss walks in its facing direction at wallSpeed units per second.
		int dir = (int)thisTransform.localScale.x;
		thisTransform.Translate(wallSpeed * Time.deltaTime * dir, 0, 0);
	}

	public virtual void AtkAx() {
		animationTarget.CrossFade("AtkAx");
	}

	/// <summary>
	/// Opens the window in which AtkHead can hurt the player; SetEndBite closes it.
	/// </summary>
	public virtual void SetStartBite() {
		bite = true;
		float volume = PlayerPrefs.GetFloat("effectsVolume", Player.effectsVolume);
		PlayAudioClip(headAtkSound, thisTransform.position, volume);
	}

	public virtual void SetEndBite() {
		bite = false;
	}

	public virtual void AtkHead() {
		animationTarget.CrossFade("AtkHead");
		if (bite) {
			var dis = Vector2.Distance(targetPlayer.position, headObje.position);
			// Damage applies every frame while the head stays within 1 unit, so the total grows
			// with the frame count inside the window.
			if (dis < 1) {
				player.PlayerApplyDamage(1.0f);
			}
		}
	}

	public virtual void Unprotect() {
		animationTarget.CrossFade("Unprotect");
	}

	public virtual void UnprotectEnd() {
		// Nothing in this class clears the flag except OnEnable, so the shield stays down until
		// the boss is re-enabled.
		unprotect = true;
		myLimb[18].gameObject.active = false;
		status = Boss1Status.Idle;
	}

	public virtual void ApplyAk47Damage(float hitPoints) {
		// Hits after death are ignored.
		if (lifePoints <= 0) {
			return;
		}
		int targetDir;
		// targetDir is -1 when the player is to the right of the boss and 1 otherwise.
		if(thisTransform.position.x < targetPlayer.position.x){
			targetDir = -1;
		}else{
			targetDir = 1;
		}


		var modelDir = thisTransform.localScale.x;
		// While shielded, a hit counts only when scale.x equals targetDir; other hits are dropped
		// with no blood or life-bar update. For example, 50-point hits take 1000 to 900 in two
		// counted hits, which starts the Unprotect animation.
		if(unprotect)
		{
			lifePoints -= hitPoints;
			ShowBoold( 3 );
			Camera.main.SendMessage("SetEnemyLifeBar",lifePoints);
		}
		else if(modelDir == targetDir)
		{
			lifePoints -= hitPoints;
			if(lifePoints <= 900 && status != Boss1Status.Unprotect && !unprotect)
			{
				status = Boss1Status.Unprotect;
				animationTarget.Play("Unprotect");
				Debug.Log("该丢盾牌了");
			}
			ShowBoold( 3 );
			Camera.main.SendMessage("SetEnemyLifeBar",lifePoints);
		}

		if(lifePoints <= 0)
		{
			Death();
		}
	}

	/// <summary>
	/// ApplyAk47Damage passes 3, so hits use the cycling branch: SpawnBlood at y+1, then
	/// SpawnBlood1 at y+1.3, then SpawnBlood2 at y+1.5, then back to the start.
	/// </summary>
	public virtual void ShowBoold(int dir) {
		if (dir == 1) {
			gamePool.StartCoroutine_Auto(gamePool.SpawnBlood(new Vector3(thisTransform.position.x - 0.4f, thisTransform.position.y + 1.5f, thisTransform.position.z - 0.1f), 1));
			gamePool.StartCoroutine_Auto(gamePool.SpawnBlood1(new Vector3(thisTransform.position.x, thisTransform.position.y + 1.8f, thisTransform.position.z - 0.1f), 1));
			gamePool.StartCoroutine_Auto(gamePool.SpawnBlood1(new Vector3(thisTransform.position.x + 0.4f, thisTransform.position.y + 1, thisTransform.position.z - 0.1f), 1));
		} else if (dir == -1) {
			gamePool.StartCoroutine_Auto(gamePool.SpawnBlood(new Vector3(thisTransform.position.x - 0.4f, thisTransform.position.y + 1, thisTransform.position.z - 0.1f), -1));
			gamePool.StartCoroutine_Auto(gamePool.SpawnBlood1(new Vector3(thisTransform.position.x, thisTransform.position.y + 1.8f, thisTransform.position.z - 0.1f), -1));
			gamePool.StartCoroutine_Auto(gamePool.SpawnBlood1(new Vector3(thisTransform.position.x + 0.4f, thisTransform.position.y + 2.5f, thisTransform.position.z - 0.1f), -1));
		} else {
			// dir values other than ±1 cycle three blood types across successive hits.
			if (bloodInt == 0) {
				gamePool.StartCoroutine_Auto(gamePool.SpawnBlood(new Vector3(thisTransform.position.x, thisTransform.position.y + 1, thisTransform.position.z - 0.1f), -1));
				bloodInt = 1;
			} else if (bloodInt == 1) {
				gamePool.StartCoroutine_Auto(gamePool.SpawnBlood1(new Vector3(thisTransform.position.x, thisTransform.position.y + 1.3f, thisTransform.position.z - 0.1f), 1));
				bloodInt = 2;
			} else {
				gamePool.StartCoroutine_Auto(gamePool.SpawnBlood2(new Vector3(thisTransform.position.x, thisTransform.position.y + 1.5f, thisTransform.position.z - 0.1f), -1));
				bloodInt = 0;
			}
		}
	}
	/// <summary>
	/// Index of the next blood type, 0 to 2; OnEnable does not reset it, so the cycle carries over
	/// between reuses.
	/// </summary>
	private int bloodInt;
	public GameObject deathObj;
	public virtual void Death() {
		Destroy(gameObject);
		// Destroy takes effect at the end of the frame, so thisTransform is still readable here.
		Instantiate(deathObj, thisTransform.position, transform.rotation);
	}
	public AudioClip bgSound;
	public AudioClip axSound;
	public AudioClip headAtkSound;
	public virtual AudioSource PlayAudioClip(AudioClip clip, Vector3 position, float volume) {
		// create the object
		var go = new GameObject("One shot audio");
		// set its position
		go.transform.position = position;
		// add an audiosource
		var source = go.AddComponent(typeof(AudioSource)) as AudioSource;
		// set some parameters
		source.rolloffMode = AudioRolloffMode.Logarithmic;
		// The object is destroyed after clip.length seconds, which matches playback at normal
		// pitch.
		source.clip = clip;
		source.volume = volume;
		// start the sound
		source.Play();
		// destroy object after clip duration
		Destroy(go, clip.length);
		// return the AudioSource reference
		return source;
	}
}
