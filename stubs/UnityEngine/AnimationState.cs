// Stand-in for Unity's UnityEngine.AnimationState: one clip's playback in an Animation.
namespace UnityEngine
{
	public class AnimationState
	{
		public AnimationClip clip;
		public bool enabled;
		public int layer;
		public float weight;
		public WrapMode wrapMode;
		public float time;

		internal AnimationState Copy() => (AnimationState)MemberwiseClone();

		public void AddMixingTransform(Transform mix)
		{
		}
	}
}
