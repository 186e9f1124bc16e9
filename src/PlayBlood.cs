using System;
using UnityEngine;

[Serializable]
public class PlayBlood : MonoBehaviour
{
	public PackedSprite mySprite;

	public PlayBlood()
	{
	}

	public virtual void OnEnable()
	{
	}

	public virtual void Main()
	{
	}
}
