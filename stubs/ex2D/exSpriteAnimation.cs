// Stand-in for ex2D's sprite animation player: it draws nothing, it keeps which clip plays and for how long.
using System.Collections.Generic;
using UnityEngine;

/// <summary>A clip: played once for length seconds, or looped.</summary>
public class exSpriteAnimClip
{
	public string name;
	public float length;
	public bool loop;
}

/// <summary>
/// Play starts the named clip of animations from its start (a name it does not hold stops the
/// current one); IsPlaying answers whether that clip plays now. With playAutomatically the
/// defaultAnimation starts at Start.
/// </summary>
public class exSpriteAnimation : MonoBehaviour
{
	public List<exSpriteAnimClip> animations = new List<exSpriteAnimClip>();
	public exSpriteAnimClip defaultAnimation;
	public bool playAutomatically = true;
	exSpriteAnimClip current;
	float startTime;

	public void Start()
	{
		if (playAutomatically && defaultAnimation != null) Play(defaultAnimation.name);
	}

	public void Play(string name)
	{
		current = animations.Find(c => c.name == name);
		startTime = Time.time;
	}

	public bool IsPlaying(string name) =>
		current != null && current.name == name && (current.loop || Time.time < startTime + current.length);
}
