// Stand-in for Unity's UnityEngine.Collider: every collider here is a box (centre and size, scale
// left out) that may be a trigger.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal Vector3 Min(Vector3 at) => at + center - size / 2;

		internal Vector3 Max(Vector3 at) => at + center + size / 2;

		/// <summary>True when this box, with its object at <paramref name="at"/>, overlaps the other box.</summary>
		internal bool Overlaps(Vector3 at, Collider other)
		{
			Vector3 a0 = Min(at), a1 = Max(at), b0 = other.Min(other.transform.position), b1 = other.Max(other.transform.position);
			const float e = 1e-4f;
			return a0.x < b1.x - e && b0.x < a1.x - e && a0.y < b1.y - e && b0.y < a1.y - e && a0.z < b1.z - e && b0.z < a1.z - e;
		}
	}
}
