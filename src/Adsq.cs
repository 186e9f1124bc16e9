/*
 * Waits one second after the scene starts, then loads scene index 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Adsq : MonoBehaviour {
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(1.0f);
		Application.LoadLevel(1);
	}
}
