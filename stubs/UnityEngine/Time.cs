// Stand-in for Unity's UnityEngine.Time: fixed 1/30 s frames scaled by timeScale.
namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
		public static float time => (float)Engine.time;
	}
}
