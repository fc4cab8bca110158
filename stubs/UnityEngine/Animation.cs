// Stand-in for Unity's Animation and AnimationState: named states that play for their length at
// their speed. The placeholder models have no clips (missing art): every name is answered with a
// blank clip of a fixed length, which moves no bone.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationState
	{
		internal float time;
		internal bool playing;

		public string name { get; internal set; }
		public float length { get; internal set; }
		public float speed { get; set; } = 1f;
	}

	public class Animation : Behaviour
	{
		// The length of a blank clip, in seconds.
		public const float BLANK_CLIP_LENGTH = 1.0f;

		private Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public bool animatePhysics { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
				{
					state = new AnimationState();
					state.name = name;
					state.length = BLANK_CLIP_LENGTH;
					states[name] = state;
				}
				return state;
			}
		}

		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			foreach (AnimationState other in states.Values)
			{
				other.playing = false;
			}
			state.time = 0f;
			state.playing = true;
			return true;
		}

		public bool IsPlaying(string name)
		{
			AnimationState state;
			return states.TryGetValue(name, out state) && state.playing;
		}

		public void Rewind()
		{
			foreach (AnimationState state in states.Values)
			{
				state.time = 0f;
			}
		}

		// The player's frame loop: moves the playing states on by a frame.
		internal void Sample(float deltaTime)
		{
			foreach (AnimationState state in states.Values)
			{
				if (!state.playing) continue;
				state.time += deltaTime * state.speed;
				if (state.time >= state.length)
				{
					state.playing = false;
				}
			}
		}

		internal override void Reset()
		{
			base.Reset();
			states = new Dictionary<string, AnimationState>();
		}
	}
}
