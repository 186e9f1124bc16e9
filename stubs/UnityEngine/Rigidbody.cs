// Stand-in for Unity's UnityEngine.Rigidbody: a body that the physics step moves by its velocity
// and gravity.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;

		/// <summary>Pushes the body away from the point, harder the nearer it is; the point is lowered by the upward modifier.</summary>
		public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier)
		{
			position.y -= upwardsModifier;
			var away = transform.position - position;
			float falloff = 1 - away.magnitude / radius;
			if (falloff > 0)
			{
				velocity += away.normalized * force * falloff;
			}
		}
	}
}
