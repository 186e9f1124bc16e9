/*
 * Mirrors this object's enabled state onto its direct children: each child is activated when this
 * component is enabled, and each active child is deactivated when it is disabled. The childCount
 * checks only skip the loops when there are no children.
 */
using System;
using UnityEngine;

[Serializable]
public class ObjectsTrueFalse : MonoBehaviour
{
	public virtual void OnEnable()
	{
		if (transform.childCount > 0)
		{
			foreach (Transform child in transform)
			{
				child.gameObject.active = true;
			}
		}
	}

	public virtual void OnDisable()
	{
		if (transform.childCount > 0)
		{
			foreach (Transform child in transform)
			{
				if (child.gameObject.active)
				{
					child.gameObject.active = false;
				}
			}
		}
	}
}
