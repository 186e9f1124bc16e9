using UnityEngine;

/// <summary>
/// A touch pad over a rectangle of the screen: a finger is down while the pad is enabled and a
/// touch lies in the rectangle.
/// </summary>
[System.Serializable]
public class Joystick : MonoBehaviour {
	public Rect touchZone;

	public virtual bool IsFingerDown() {
		if (!enabled) {
			return false;
		}
		for (int i = 0; i < Input.touchCount; i++) {
			if (touchZone.Contains(Input.GetTouch(i).position)) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// true enables the pad, false disables it.
	/// </summary>
	public virtual void MyDisadble(bool state) {
		enabled = state;
	}
}
