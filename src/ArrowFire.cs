/*
 * Explosion effect that acts each time it is enabled. It plays its audio at the global effects
 * volume and sends ApplyArrowDamage with 50 to each collider within 0.8 units. It then starts its
 * sprite animation on the first LateUpdate that follows.
 */
using UnityEngine;

[System.Serializable]
public class ArrowFire : MonoBehaviour {
	private float explosionRadius;
	private float explosionDamage;
	private int explosionTimeout;
	public PackedSprite mySprite;
	public ArrowFire() {
		explosionRadius = 0.8f;
		explosionDamage = 100.0f;
		explosionTimeout = 2;
	}
	private bool isPlayAnim;
	public virtual void OnEnable() {
		isPlayAnim = false;
		var thisPosition = transform.position;
		if (audio && !audio.isPlaying) {
			audio.volume = Player.effectsVolume;
			audio.Play();
		}
		var cols = Physics.OverlapSphere(thisPosition, explosionRadius);
		foreach (var col in cols) {
			col.SendMessageUpwards("ApplyArrowDamage", 50, SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void LateUpdate() {
		// OnEnable clears the flag, so a pooled instance replays animation 0 once per reuse.
		if (!isPlayAnim) {
			mySprite.PlayAnim(0);
			isPlayAnim = true;
		}
	}
}
