// Stand-in for Unity's UnityEngine.Collision: what a body met.
namespace UnityEngine
{
	public class Collision
	{
		public GameObject gameObject;
	}
}
