// Stand-in for Unity's UnityEngine.Texture2D: a blank placeholder image.
namespace UnityEngine
{
	public class Texture2D : Object
	{
	}
}
