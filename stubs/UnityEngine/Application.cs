// Stand-in for Unity's UnityEngine.Application: scene loads go through the host's builders.
namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(int index) => Engine.pendingLevel = index;

		public static void OpenURL(string url) => Engine.Print("open " + url);
	}
}
