// Stand-in for Unity's UnityEngine.AnimationClip: a blank clip with a length and its events.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip : Object
	{
		public float length = 1f;
		internal readonly List<AnimationEvent> events = new List<AnimationEvent>();

		public void AddEvent(AnimationEvent evt) => events.Add(evt);
	}
}
