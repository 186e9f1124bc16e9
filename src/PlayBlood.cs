/*
 * Holds a PackedSprite reference, mySprite, assigned on the object.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayBlood : MonoBehaviour
{
	public PackedSprite mySprite;

	public virtual void OnEnable()
	{
	}
}
