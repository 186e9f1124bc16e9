// Stand-in for Unity's UnityEngine.Physics, boxes only: overlap and ray queries, and a step that
// moves rigidbodies, stops them at solid boxes (OnCollisionEnter to both) and reports bodies
// entering and leaving triggers (OnTriggerEnter/Exit to both).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Reset()
		{
			contacts.Clear();
			touching.Clear();
		}

		static Collider[] All() => Engine.ActiveObjects().SelectMany(go => go.components.OfType<Collider>()).ToArray();

		/// <summary>Boxes that stop movers: not triggers, not characters, not on a rigidbody, not on the mover.</summary>
		internal static List<Collider> Solids(GameObject mover)
		{
			return All().Where(c => Solid(c) && c.gameObject != mover).ToList();
		}

		static bool Solid(Collider c) => !c.isTrigger && !(c is CharacterController) && !c.rigidbody;

		static bool Moves(Collider c) => c is CharacterController || c.rigidbody;

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return All().Where(c =>
			{
				Vector3 at = c.transform.position, min = c.Min(at), max = c.Max(at);
				var nearest = new Vector3(Clamp(position.x, min.x, max.x), Clamp(position.y, min.y, max.y), Clamp(position.z, min.z, max.z));
				return Vector3.Distance(nearest, position) <= radius;
			}).ToArray();
		}

		static float Clamp(float v, float min, float max) => v < min ? min : (v > max ? max : v);

		/// <summary>The nearest box the ray enters within the distance; boxes that hold the origin are left out.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			var d = direction.normalized;
			float[] o = { origin.x, origin.y, origin.z }, v = { d.x, d.y, d.z };
			foreach (var c in All())
			{
				Vector3 at = c.transform.position, lo = c.Min(at), hi = c.Max(at);
				float[] min = { lo.x, lo.y, lo.z }, max = { hi.x, hi.y, hi.z };
				float enter = 0, exit = distance;
				bool inside = true;
				for (int i = 0; i < 3 && enter <= exit; i++)
				{
					inside &= o[i] > min[i] && o[i] < max[i];
					if (v[i] == 0)
					{
						if (o[i] < min[i] || o[i] > max[i])
						{
							exit = -1;
						}
						continue;
					}
					float t0 = (min[i] - o[i]) / v[i], t1 = (max[i] - o[i]) / v[i];
					enter = System.Math.Max(enter, System.Math.Min(t0, t1));
					exit = System.Math.Min(exit, System.Math.Max(t0, t1));
				}
				if (!inside && enter <= exit && (hitInfo.collider == null || enter < hitInfo.distance))
				{
					hitInfo = new RaycastHit { collider = c, distance = enter };
				}
			}
			return hitInfo.collider != null;
		}

		internal static void Step()
		{
			var met = new HashSet<(Collider, Collider)>();
			var solids = All().Where(Solid).ToArray();
			foreach (var body in Engine.ActiveObjects().Select(go => go.rigidbody).Where(b => b).ToArray())
			{
				// Gravity is added to every rigidbody here, while in Unity it applies only to
				// bodies that use gravity and are not kinematic.
				body.velocity += gravity * Time.deltaTime;
				var box = body.collider;
				Vector3 at = body.transform.position, next = at + body.velocity * Time.deltaTime;
				var solid = box && !box.isTrigger ? solids.FirstOrDefault(s => s.gameObject != body.gameObject && box.Overlaps(next, s) && !box.Overlaps(at, s)) : null;
				if (solid)
				{
					body.velocity = Vector3.zero;
					met.Add((box, solid));
				}
				else
				{
					body.transform.position = next;
				}
			}
			// Only OnCollisionEnter is sent here, while Unity also sends OnCollisionStay while
			// bodies stay in contact and OnCollisionExit when they part.
			foreach (var (a, b) in met.Except(contacts).ToArray())
			{
				a.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = b.gameObject }, SendMessageOptions.DontRequireReceiver);
				b.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = a.gameObject }, SendMessageOptions.DontRequireReceiver);
			}
			contacts = met;
			var all = All();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Length; i++)
			{
				for (int j = i + 1; j < all.Length; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.gameObject != b.gameObject && (a.isTrigger || b.isTrigger) && (Moves(a) || Moves(b)) && a.Overlaps(a.transform.position, b))
					{
						now.Add((a, b));
					}
				}
			}
			foreach (var (a, b) in now.Except(touching).ToArray())
			{
				Tell(a, b, "OnTriggerEnter");
			}
			// No OnTriggerStay is sent here, while Unity sends it on each physics step that the
			// overlap lasts.
			foreach (var (a, b) in touching.Except(now).ToArray())
			{
				Tell(a, b, "OnTriggerExit");
			}
			touching = now;
		}

		static void Tell(Collider a, Collider b, string message)
		{
			if (a && b)
			{
				a.gameObject.SendMessage(message, b, SendMessageOptions.DontRequireReceiver);
				b.gameObject.SendMessage(message, a, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
