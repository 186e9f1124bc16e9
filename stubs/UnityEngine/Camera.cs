// Stand-in for Unity's UnityEngine.Camera: Camera.main is the active camera tagged MainCamera.
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public static Camera main => Engine.Live<Camera>().FirstOrDefault(c => c.gameObject.tag == "MainCamera");
	}
}
