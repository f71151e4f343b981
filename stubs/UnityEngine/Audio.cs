// Stand-in for the Unity engine's audio: no sound is made; a source plays from Play until its
// clip's length has passed, unless looped or stopped. Not Unity's code.
using System;
using System.IO;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create (string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = (float)lengthSamples / frequency };
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool mute;
		public float volume = 1;
		bool playing;
		float startedAt;

		public bool isPlaying {
			get { return playing && clip != null && (loop || Time.realtimeSinceStartup - startedAt < clip.length); }
		}

		public void Play ()
		{
			playing = true;
			startedAt = Time.realtimeSinceStartup;
		}

		public void Stop ()
		{
			playing = false;
		}
	}

	public class AudioListener : Behaviour
	{
	}

	public static class Resources
	{
		/// <summary>Reads Resources/PATH.wav beside the program; the clip's length comes from its header.</summary>
		public static Object Load (string path, Type systemTypeInstance)
		{
			byte[] wav = File.ReadAllBytes (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".wav"));
			int channels = BitConverter.ToInt16 (wav, 22);
			int frequency = BitConverter.ToInt32 (wav, 24);
			int blockAlign = BitConverter.ToInt16 (wav, 32);
			return AudioClip.Create (path, BitConverter.ToInt32 (wav, 40) / blockAlign, channels, frequency, false);
		}
	}
}
