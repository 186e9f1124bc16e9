/*
 * Gold pickup that is spawned from and returned to the GamePool. Touching a collider on layer 10
 * plays the player's pickup sound, adds 10 gold and unspawns it. Otherwise it unspawns itself six
 * seconds after its animation starts.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Gold : MonoBehaviour
{
	private Player player;									// 玩家
	private GamePool gamePool;
	private bool stateTimes = false;
	
	public PackedSprite mySprite;							// 金币动画
	
	public virtual void  Start (){
		gamePool = GameObject.FindObjectOfType(typeof(GamePool)) as GamePool;
		player = GameObject.FindObjectOfType(typeof(Player)) as Player;
	}
	
	public virtual  void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.layer == 10) {
			player.PlayGoldCol();
			player.AddGold(10);
			gamePool.UnspawnGold(gameObject);
		}
	}
	
	/// <summary>
	/// Clearing the flag on each enable lets a reused pooled coin restart its animation and
	/// six-second timer.
	/// </summary>
	public virtual void OnEnable (){
		stateTimes = false;
	}
	
	public virtual  void LateUpdate (){
		if(!stateTimes){
			mySprite.PlayAnim(0);
			stateTimes = true;
			StartCoroutine(BackObj());
		}
	}
	
	public virtual IEnumerator BackObj (){
		yield return new WaitForSeconds(6);
		gamePool.UnspawnGold(gameObject);
	}
	
	public virtual void OnBecameVisible (){
		enabled = true;
	}
	
	/// <summary>
	/// While it is off-screen, LateUpdate does not run, so a freshly enabled coin waits until it is
	/// visible before it starts its animation and timer.
	/// </summary>
	public virtual void OnBecameInvisible (){
		enabled = false;
	}
}
