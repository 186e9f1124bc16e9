/*
 * Frees unused assets and waits half a second. It then loads scene 1 if the saved LevelPos is 0
 * and scene 0 otherwise.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class LoadLevel : MonoBehaviour
{
	public virtual IEnumerator  Start (){
		int pos = PlayerPrefs.GetInt("LevelPos", 1);
		Resources.UnloadUnusedAssets();
		yield return new WaitForSeconds(0.5f);
		if(pos == 0)
			Application.LoadLevel(1);
		else
			Application.LoadLevel(0);
	}
}
