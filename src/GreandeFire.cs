/*
 * Grenade blast that acts each time its object is enabled. It plays its audio at the player's
 * effects volume and sends ApplyGrenadeDamage up from every collider within a 2-unit sphere. It
 * starts its sprite animation on the next LateUpdate.
 */
using System;
using UnityEngine;


[Serializable]
public class GreandeFire : MonoBehaviour
{
	private int explosionRadius = 2;						// 爆炸半径
	private float explosionDamage = 100.0f;					// 爆炸伤害
	private int explosionTimeout = 2;						// 爆炸超时
	public PackedSprite mySprite;							// 子弹动画
	private bool isPlayAnim = true;							// 是否已经播放过动画
	private int speeds = 0;									// 播放速度
	
	public virtual void OnEnable (){
		isPlayAnim = false;
		speeds = 0;			// 设置播放速度
		Vector3 explosionPos = transform.position;			// 播放声音
		if (audio)
		{
			if (!audio.isPlaying)
			{
				audio.volume = Player.effectsVolume;
				audio.Play();
			}
		}
		Collider[] colliders = Physics.OverlapSphere(explosionPos, explosionRadius);	// 爆炸
		foreach (Collider hit in colliders) {
			// Receivers get only the blast's x coordinate. DontRequireReceiver stops Unity from
			// logging an error for colliders that have no handler.
			hit.SendMessageUpwards("ApplyGrenadeDamage", transform.position.x, SendMessageOptions.DontRequireReceiver);		// 广播造成玩家伤害(手雷爆炸范围内)
		}
	}
	
	public virtual void  LateUpdate (){
		if(!isPlayAnim) {
			mySprite.PlayAnim(0);
			isPlayAnim = true;
		}
	}
}
