// Stand-in for Unity's UnityEngine.AudioSource: the console is the speaker, so each Play prints one
// line; it plays until Stop or for the clip's length.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public AudioRolloffMode rolloffMode;
		double until = -1;

		public bool isPlaying => until >= Engine.frame;

		public void Play()
		{
			until = Engine.frame + (clip == null ? 0 : clip.length * 30);
			Engine.Show("sound " + (clip == null ? name : clip.name));
		}

		public void Stop() => until = -1;
	}
}
