/*
 * At start, moves this object to x 7.8 when the screen is exactly 1024 pixels wide.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu1024 : MonoBehaviour
{
	public virtual void Start()
	{
		if (Screen.width == 1024)
		{
			Vector3 position = transform.position;
			position.x = 7.8f;
			transform.position = position;
		}
	}
}
