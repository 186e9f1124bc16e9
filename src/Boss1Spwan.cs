/*
 * On Start, pushes each rigidbody within 5 units of a point one unit above this object with
 * explosion force 10 and an upward modifier of 3, then destroys itself after five seconds.
 */
using UnityEngine;

[System.Serializable]
public class Boss1Spwan : MonoBehaviour {
	public Boss1Spwan() {
		explosionRadius = 5.0f;
		explosionPower = 10.0f;
		explosionDamage = 100.0f;
		explosionTimeout = 2.0f;
	}
	public float explosionRadius;
	public float explosionPower;
	public float explosionDamage;
	public float explosionTimeout;
	public virtual void Start() {
		var thisPosition = transform.position;
		thisPosition.y = thisPosition.y + 1;
		var cols = Physics.OverlapSphere(thisPosition, explosionRadius);
		foreach (var col in cols) {
			if (col.rigidbody) {
				col.rigidbody.AddExplosionForce(explosionPower, thisPosition, explosionRadius, 3.0f);
			}
		}
		Destroy(gameObject, 5);
	}
}
