// Stand-in for Unity's AudioSource: records what plays.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool mute { get; set; }
		public float volume { get; set; } = 1f;
		public bool isPlaying { get; private set; }
		// The names of the clips this source has started, oldest first.
		public List<string> played { get; private set; } = new List<string>();

		public void Play()
		{
			isPlaying = clip != null;
			if (clip != null) played.Add(clip.name);
		}

		public void Pause()
		{
			isPlaying = false;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			if (clip != null) played.Add(clip.name);
		}

		internal override void Reset()
		{
			base.Reset();
			played = new List<string>();
		}
	}
}
