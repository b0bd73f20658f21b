// Stand-in for iTween: AudioTo and FadeTo add a tween to the target that changes the value it names over the time given (scaled time, as iTween's default).
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInOutSine,
	}

	// "audio": the AudioSource's volume and pitch; "alpha": the alpha of the renderer's "_Color".
	public string kind;
	public float fromA, toA, fromB, toB;
	public float time, delay, elapsed;
	public EaseType easeType;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void AudioTo(GameObject target, float volume, float pitch, float time)
	{
		var t = target.AddComponent<iTween>();
		t.kind = "audio";
		t.fromA = target.audio.volume;
		t.toA = volume;
		t.fromB = target.audio.pitch;
		t.toB = pitch;
		t.time = time;
	}

	public static void FadeTo(GameObject target, Hashtable args)
	{
		var t = target.AddComponent<iTween>();
		t.kind = "alpha";
		t.fromA = Colour(target).a;
		t.toA = Number(args, "alpha", 0f);
		t.time = Number(args, "time", 1f);
		t.delay = Number(args, "delay", 0f);
		if (args["easetype"] is EaseType ease) t.easeType = ease;
	}

	static float Number(Hashtable args, string key, float otherwise) =>
		args.ContainsKey(key) ? Convert.ToSingle(args[key], CultureInfo.InvariantCulture) : otherwise;

	static Color Colour(GameObject target) =>
		target.renderer.material.colors.TryGetValue("_Color", out var c) ? c : new Color(1f, 1f, 1f, 1f);

	public void Update()
	{
		if (delay > 0f)
		{
			delay -= Time.deltaTime;
			return;
		}
		elapsed += Time.deltaTime;
		float t = time <= 0f ? 1f : Math.Min(1f, elapsed / time);
		float e = easeType == EaseType.easeInOutSine ? (float)(-(Math.Cos(Math.PI * t) - 1) / 2) : t;
		if (kind == "audio")
		{
			audio.volume = fromA + (toA - fromA) * e;
			audio.pitch = fromB + (toB - fromB) * e;
		}
		else
		{
			var c = Colour(gameObject);
			c.a = fromA + (toA - fromA) * e;
			renderer.material.SetColor("_Color", c);
		}
		if (t >= 1f) Destroy(this);
	}
}
