/*
 * Serializable pair of 2D points for a minimum and maximum, both starting at zero.
 */
using System;
using UnityEngine;


[Serializable]
public class Boundary
{
	public Vector2 min = Vector2.zero;		// 视区最小值
	public Vector2 max = Vector2.zero;		// 视区最大值
}
