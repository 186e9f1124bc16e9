// Stand-in for Unity's UnityEngine.AnimationEvent: a message sent when a playing clip passes a time.
namespace UnityEngine
{
	public class AnimationEvent
	{
		public string functionName;
		public float time;
	}
}
