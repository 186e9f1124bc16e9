// Stand-in for Unity's UnityEngine.Animation: named states that advance with scaled time and send
// their clips' events to the object. A state asked for by a name it lacks gets a blank one-second
// clip (missing art is a blank placeholder). Playing a state stops the others of its layer.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		WrapMode mode;

		public WrapMode wrapMode
		{
			get => mode;
			set
			{
				mode = value;
				foreach (var state in states.Values)
				{
					state.wrapMode = value;
				}
			}
		}

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out var state))
				{
					state = AddClip(new AnimationClip { name = name }, name);
				}
				return state;
			}
		}

		/// <summary>Host-facing: gives the state of that name this clip (its length and events).</summary>
		public AnimationState AddClip(AnimationClip clip, string name)
		{
			return states[name] = new AnimationState { clip = clip, wrapMode = mode };
		}

		public bool Play(string name)
		{
			var state = this[name];
			foreach (var other in states.Values)
			{
				if (other != state && other.layer == state.layer)
				{
					other.enabled = false;
					other.time = 0;
				}
			}
			if (!state.enabled)
			{
				state.time = 0;
				state.enabled = true;
			}
			return true;
		}

		public void CrossFade(string name) => Play(name);

		public void Stop(string name)
		{
			this[name].enabled = false;
			this[name].time = 0;
		}

		internal override void Copied()
		{
			states = states.ToDictionary(s => s.Key, s => s.Value.Copy());
		}

		internal void Advance(float dt)
		{
			foreach (var state in states.Values.ToArray())
			{
				if (!state.enabled || dt <= 0)
				{
					continue;
				}
				float to = state.time + dt, length = state.clip.length;
				if (!Fire(state, System.Math.Min(to, length)))
				{
					if (!state.enabled && to >= length)
					{
						state.time = 0;
					}
					continue;
				}
				if (to < length)
				{
					state.time = to;
				}
				else if (state.wrapMode == WrapMode.Loop)
				{
					state.time = 0;
					if (Fire(state, to - length))
					{
						state.time = to - length;
					}
				}
				else
				{
					state.enabled = false;
					state.time = 0;
				}
			}
		}

		/// <summary>Sends the events after the state's time (from 0 itself on a fresh start) up to
		/// <paramref name="to"/>; false when one of them stopped or restarted the state.</summary>
		bool Fire(AnimationState state, float to)
		{
			float from = state.time;
			foreach (var evt in state.clip.events.ToArray())
			{
				if ((from == 0 ? evt.time >= 0 : evt.time > from) && evt.time <= to)
				{
					gameObject.SendMessage(evt.functionName);
					if (!state.enabled || state.time != from)
					{
						return false;
					}
				}
			}
			return true;
		}
	}
}
