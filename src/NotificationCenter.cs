using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Delivers a Notification, as a message of its name, to every observer registered under that
/// name. Observers that have been destroyed (a scene change) are dropped.
/// </summary>
public class NotificationCenter {
	private static NotificationCenter defaultCenter;
	private Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>>();

	public static NotificationCenter DefaultCenter() {
		if (defaultCenter == null) {
			defaultCenter = new NotificationCenter();
		}
		return defaultCenter;
	}

	public virtual void AddObserver(Component observer, string name) {
		if (!observers.ContainsKey(name)) {
			observers[name] = new List<Component>();
		}
		if (!observers[name].Contains(observer)) {
			observers[name].Add(observer);
		}
	}

	public virtual void PostNotification(object aSender, string aName, object aData = null) {
		if (!observers.ContainsKey(aName)) {
			return;
		}
		Notification notification = new Notification(aSender, aName, aData);
		observers[aName].RemoveAll(observer => !observer);
		foreach (Component observer in observers[aName].ToArray()) {
			observer.SendMessage(aName, notification, SendMessageOptions.DontRequireReceiver);
		}
	}
}
