// Stand-in for Unity's UnityEngine.Mathf.
namespace UnityEngine
{
	public static class Mathf
	{
		public static float Sin(float f) => (float)System.Math.Sin(f);
		public static float Cos(float f) => (float)System.Math.Cos(f);
		public static float Sqrt(float f) => (float)System.Math.Sqrt(f);
		public static float Clamp01(float f) => f < 0 ? 0 : (f > 1 ? 1 : f);
	}
}
