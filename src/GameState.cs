/*
 * Subscribes this component to the shared notification center in Start under six message names,
 * each matching one of its handler methods. Pause and Unpause set a private flag. The EnemyKilled,
 * PlayerDead and Reset handlers only log the object's name.
 */
using System;
using UnityEngine;


[Serializable]
public class GameState : MonoBehaviour
{
	private bool isPause = false;	// 游戏是否在暂停状态
	
	public virtual void  Start (){
		NotificationCenter.DefaultCenter().AddObserver(this,"Pause");			// 接收暂停消息
		NotificationCenter.DefaultCenter().AddObserver(this,"Unpause");			// 接收取消暂停消息
		NotificationCenter.DefaultCenter().AddObserver(this,"EnemyKilled");		// 接收杀死敌人的消息
		NotificationCenter.DefaultCenter().AddObserver(this,"PlayerDead");		// 接收玩家死亡消息
		NotificationCenter.DefaultCenter().AddObserver(this,"Reset");			// 接收重新开始消息
		NotificationCenter.DefaultCenter().AddObserver(this,"HitPlayer");		// 接收已击中玩家消息
	}
	
	public virtual void  Pause (){
		isPause = true;
		Debug.Log("暂停 : " + gameObject.name);
	}
	
	public virtual void Unpause (){
		isPause = false;
	}
	
	public virtual void EnemyKilled (){
		Debug.Log("杀死敌人 : " + gameObject.name);
	}
	
	public virtual void PlayerDead (){
		Debug.Log("玩家死亡 : "+ gameObject.name);
	}
	
	public virtual void Reset (){
		Debug.Log("重新开始 : "+ gameObject.name);
	}
	
	public virtual void HitPlayer (){
		// Each HitPlayer message is answered by posting BackMainMenu, with this component as the
		// sender.
		NotificationCenter.DefaultCenter().PostNotification(this, "BackMainMenu");
	}
}
