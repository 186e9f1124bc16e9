/*
 * On enable, switches itself off again if its parent's GameObject is inactive; on disable,
 * deactivates each direct child.
 */
using System;
using UnityEngine;

[Serializable]
public class ObjectOnDisable : MonoBehaviour
{
	public virtual void OnEnable()
	{
		if (!transform.parent.gameObject.active)
		{
			gameObject.active = false;
		}
	}

	public virtual void OnDisable()
	{
		foreach (Transform child in transform)
		{
			child.gameObject.active = false;
		}
	}
}
