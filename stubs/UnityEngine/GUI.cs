// Stand-in for Unity's UnityEngine.GUI: colour and depth are kept; nothing is drawn here.
namespace UnityEngine
{
	public static class GUI
	{
		public static Color color = new Color(1, 1, 1, 1);
		public static int depth;

		public static void DrawTexture(Rect position, Texture2D image)
		{
		}
	}
}
