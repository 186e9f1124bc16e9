/*
 * Health pickup: a collider on layer 10 touching it plays the player's pickup sound, adds 50 life
 * points and returns it to the pool.
 */
using System;
using UnityEngine;


[Serializable]
public class LifeEnergy : MonoBehaviour
{
	private Player player;									// 玩家
	private GamePool gamePool;
	
	public virtual void  Start (){
		gamePool = GameObject.FindObjectOfType(typeof(GamePool)) as GamePool;
		player = GameObject.FindObjectOfType(typeof(Player)) as Player;
	}
	
	public virtual  void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.layer == 10) {
			player.PlayGoldCol();
			player.AddLifePoint(50);
			gamePool.UnspawnLifeEnergy(gameObject);
		}
	}
}
