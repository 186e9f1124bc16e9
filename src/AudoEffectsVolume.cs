/*
 * Starts and stops its audio source on OnStartFire and OnStopFire notifications, ignoring both
 * while parentObj is inactive; playback uses the global effects volume.
 */
using UnityEngine;

[System.Serializable]
public class AudoEffectsVolume : MonoBehaviour {
	public GameObject parentObj;
	public virtual void Start() {
		NotificationCenter.DefaultCenter().AddObserver(this, "OnStartFire");
		NotificationCenter.DefaultCenter().AddObserver(this, "OnStopFire");
	}
	public virtual void OnStartFire() {
		if (!parentObj.active) {
			return;
		}
		if (audio && !audio.isPlaying) {
			audio.volume = Player.effectsVolume;
			audio.Play();
		}

	}

	public virtual void OnStopFire() {
		if (!parentObj.active) {
			return;
		}
		audio.Stop();
	}
}
