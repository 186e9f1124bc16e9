/*
 * Thrown grenade that, on striking an object tagged Ground, has the pool spawn the explosion at
 * its x and y with z 0, then returns itself.
 */
using System;
using UnityEngine;


[Serializable]
public class Grenade : MonoBehaviour
{
	private GamePool gamePool;
	
	public virtual void  Start (){
		gamePool = GameObject.FindObjectOfType(typeof(GamePool)) as GamePool;
	}
	
	public virtual void  OnCollisionEnter ( Collision collision  ){
		if(collision.gameObject.tag == "Ground") {
			gamePool.StartCoroutine(gamePool.SpawnGrenadeFire(new Vector3(transform.position.x, transform.position.y, 0)));
			gamePool.UnspawnGrenade(gameObject);
		}
	}
}
