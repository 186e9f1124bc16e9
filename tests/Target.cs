// A test's stand-in for an enemy: a box that records the damage messages the hero's weapons send.
using System.Collections.Generic;
using UnityEngine;

public class Target : MonoBehaviour
{
	/// <summary>
	/// Each damage message appends its weapon name and amount, so tests can check both the weapon
	/// and the damage, in arrival order.
	/// </summary>
	public readonly List<string> Hits = new List<string>();

	public static Target At(float x, int layer = 0, bool trigger = false)
	{
		var go = new GameObject("Target") { layer = layer };
		go.transform.position = new Vector3(x, 0.7f, 0);
		var box = go.AddComponent<BoxCollider>();
		// Height 2 centred at y 0.7 spans y -0.3 to 1.7, and depth 4 spans z -2 to 2.
		box.size = new Vector3(1, 2, 4);
		box.isTrigger = trigger;
		return go.AddComponent<Target>();
	}

	public void ApplyRevolverDamage(float d) => Hits.Add("Revolver " + d);
	public void ApplyAk47Damage(float d) => Hits.Add("AK47 " + d);
	public void ApplyMinigunDamage(float d) => Hits.Add("Minigun " + d);
	public void ApplyShotgunsDamage(float d) => Hits.Add("Shotgun " + d);
	public void ApplyChainsawDamage(float d) => Hits.Add("Chainsaw " + d);
	public void ApplyArrowDamage(float d) => Hits.Add("Arrow " + d);
	public void ApplyGrenadeDamage(float x) => Hits.Add("Grenade " + x);
}
