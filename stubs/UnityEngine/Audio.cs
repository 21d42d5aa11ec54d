// Stand-ins for the Unity engine's AudioClip and AudioSource: a sound plays for its clip's length
// of game time, and each start prints its clip and volume.
using System;

namespace UnityEngine
{
public class AudioClip : Object
{
	public float length;

	public AudioClip(string name, float length)
	{
		this.name = name;
		this.length = length;
	}
}

public class AudioSource : Component
{
	private bool mPlaying;
	private float mStartTime;

	public AudioClip clip;
	public bool loop;
	public float volume = 1f;

	public bool isPlaying
	{
		get { return mPlaying && (loop || Time.time - mStartTime < clip.length); }
	}

	public void Play()
	{
		mPlaying = true;
		mStartTime = Time.time;
		Console.WriteLine("sound: " + clip.name + " at volume " + volume);
	}

	public void Stop()
	{
		mPlaying = false;
	}
}
}
