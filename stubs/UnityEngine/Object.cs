// Stand-in for Unity's UnityEngine.Object: names, Instantiate, Destroy, FindObjectOfType and the
// engine's truth test (false for null or destroyed objects).
using System;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		internal virtual bool alive => !destroyed;

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && o.alive;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		/// <summary>
		/// Equals compares references only here, so a destroyed object does not equal null, while
		/// Unity's Equals follows the same rules as ==.
		/// </summary>
		public override bool Equals(object other) => ReferenceEquals(this, other);

		public override int GetHashCode() => base.GetHashCode();

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		public static void Destroy(Object obj, float delay) => Engine.destroys.Add((obj, Engine.time + delay));

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Engine.Instantiate(original, position, rotation);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (var go in Engine.objects)
			{
				if (!go.activeInHierarchy)
				{
					continue;
				}
				var found = go.GetComponent(type);
				if (found)
				{
					return found;
				}
			}
			return null;
		}
	}
}
