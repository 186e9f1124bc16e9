/*
 * On awake, scales this object to half size on screens under 500 pixels wide and to 1.15 above
 * 1000, leaving it unchanged in between.
 */
using System;
using UnityEngine;

[Serializable]
public class Object480 : MonoBehaviour
{
	public virtual void Awake()
	{
		if (Screen.width < 500)
		{
			transform.localScale = new Vector3(0.5f, 0.5f, 1f);
		}
		else
		{
			if (Screen.width > 1000)
			{
				transform.localScale = new Vector3(1.15f, 1.15f, 1f);
			}
		}
	}
}
