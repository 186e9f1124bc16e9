// Stand-in for Unity's UnityEngine.CharacterController: a box moved by Move, stopped by solid boxes
// it does not already overlap, grounded when stopped from below.
namespace UnityEngine
{
	public class CharacterController : Collider
	{
		public bool isGrounded;

		public void Move(Vector3 motion)
		{
			var solids = Physics.Solids(gameObject);
			var at = transform.position;
			isGrounded = false;
			for (int axis = 0; axis < 2; axis++)
			{
				float step = axis == 0 ? motion.x : motion.y;
				var next = at;
				if (axis == 0)
				{
					next.x += step;
				}
				else
				{
					next.y += step;
				}
				foreach (var solid in solids)
				{
					if (Overlaps(next, solid) && !Overlaps(at, solid))
					{
						var s = solid.transform.position;
						if (axis == 0)
						{
							next.x = step > 0 ? solid.Min(s).x - center.x - size.x / 2 : solid.Max(s).x - center.x + size.x / 2;
						}
						else
						{
							next.y = step > 0 ? solid.Min(s).y - center.y - size.y / 2 : solid.Max(s).y - center.y + size.y / 2;
							isGrounded |= step < 0;
						}
					}
				}
				at = next;
			}
			at.z += motion.z;
			transform.position = at;
		}
	}
}
