// Stand-in for Unity's UnityEngine.Screen: the size the host sets (960 x 640 by default).
namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
	}
}
