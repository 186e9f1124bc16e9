// Stand-in for Unity's UnityEngine.Quaternion: it carries Euler angles, the only rotation the scripts use.
namespace UnityEngine
{
	public struct Quaternion
	{
		internal Vector3 euler;

		public static Quaternion identity => new Quaternion();
	}
}
