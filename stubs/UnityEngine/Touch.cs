// Stand-in for Unity's UnityEngine.Touch: a finger the host has put down.
namespace UnityEngine
{
	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
	}
}
