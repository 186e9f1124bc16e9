// Stand-in for Unity's UnityEngine.Resources: there are no assets to unload here.
namespace UnityEngine
{
	public static class Resources
	{
		public static void UnloadUnusedAssets()
		{
		}
	}
}
