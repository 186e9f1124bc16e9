/*
 * Blood particle that plays sprite animation 0 on its first LateUpdate after enabling. On hitting
 * an object tagged Ground, it switches to animation 1 and returns itself to the GamePool five
 * seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BloodX : MonoBehaviour {
	public PackedSprite mySprite;
	private bool play;
	private GamePool gamePool;
	public virtual void Start() {
		gamePool = FindObjectOfType(typeof(GamePool)) as GamePool;
	}
	public virtual void OnEnable() {
		play = false;
	}
	/// <summary>
	/// Runs as a coroutine, so the delay holds off Back without blocking the physics step.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision collision) {
		if (collision.gameObject.tag == "Ground") {
			mySprite.PlayAnim(1);
			yield return new WaitForSeconds(5.0f);
			Back();
		}
	}

	public virtual void Back() {
		gamePool.UnspawnBloodX(gameObject);
	}

	public virtual void LateUpdate() {
		if (!play) {
			mySprite.PlayAnim(0);
			play = true;
		}
	}
}
