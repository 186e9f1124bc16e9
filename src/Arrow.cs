/*
 * Projectile that, on touching an object in layer 11 or 12, has the shared GamePool spawn an
 * arrow-fire effect at its position and returns itself to the pool.
 */
using UnityEngine;

[System.Serializable]
public class Arrow : MonoBehaviour {
	private GamePool gamePool;
	public virtual void Start() {
		gamePool = FindObjectOfType(typeof(GamePool)) as GamePool;
		thisTransform = transform;
	}
	private Transform thisTransform;
	public virtual void OnTriggerEnter(Collider other) {
		if (other.gameObject.layer == 11 || other.gameObject.layer == 12) {
			gamePool.StartCoroutine_Auto(gamePool.SpawnArrowFire(thisTransform.position));
			gamePool.UnspawnArrow(gameObject);
		}
	}
}
