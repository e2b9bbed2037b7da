/*
 * Stand-in for the iTween add-on: MoveTo, FadeTo and PunchScale as a component on the target that
 * does the work over time. After "delay" it moves to "x"/"y"/"z" (world, or local with "islocal")
 * or along "path" in "time" seconds, fades the GUITexture and GUIText alpha of the object and its
 * children, or punches the scale and settles back; it repeats with "looptype" loop or pingpong, and
 * when done sends "oncomplete" to "oncompletetarget". Keys are case-insensitive; every ease is
 * linear. A tween that starts ends an older running tween of the same kind on the object.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutExpo, easeInOutSine, easeOutSine, spring }

	public float time = 1, delay;
	string kind;
	Hashtable args;
	float elapsed;
	bool running, reverse;
	Vector3 from, to;
	Vector3[] path;
	float fromAlpha;

	public static Hashtable Hash(params object[] pairs)
	{
		var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < pairs.Length; i += 2) table[(string)pairs[i]] = pairs[i + 1];
		return table;
	}
	public static void MoveTo(GameObject target, Hashtable args) => Launch(target, "move", args);
	public static void FadeTo(GameObject target, Hashtable args) => Launch(target, "fade", args);
	public static void PunchScale(GameObject target, Hashtable args) => Launch(target, "punch", args);

	static void Launch(GameObject target, string kind, Hashtable args)
	{
		var tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		if (args.ContainsKey("time")) tween.time = Number("time", args, 1);
		tween.delay = Number("delay", args, 0);
	}

	static float Number(string key, Hashtable args, float otherwise) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	bool Local => args.ContainsKey("islocal") && (bool)args["islocal"];
	string Loop => args.ContainsKey("looptype") ? args["looptype"].ToString().ToLowerInvariant() : "none";

	void Update()
	{
		if (!running)
		{
			if ((delay -= Time.deltaTime) > 0) return;
			Begin();
		}
		elapsed += Time.deltaTime;
		float t = time <= 0 ? 1 : Mathf.Clamp01(elapsed / time);
		Apply(reverse ? 1 - t : t);
		if (t < 1) return;
		if (Loop == "loop" || Loop == "pingpong")
		{
			elapsed = 0;
			if (Loop == "pingpong") reverse = !reverse;
			return;
		}
		Destroy(this);
		if (args.ContainsKey("oncomplete"))
		{
			var target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
			target.SendMessage((string)args["oncomplete"]);
		}
	}

	void Begin()
	{
		running = true;
		foreach (var other in Tweens().Where(o => o != this && o.running && o.kind == kind)) Destroy(other);
		if (kind == "move" && args.ContainsKey("path"))
		{
			path = new[] { transform.position }.Concat(((Transform[])args["path"]).Select(p => p.position)).ToArray();
		}
		else if (kind == "move")
		{
			from = Local ? transform.localPosition : transform.position;
			to = new Vector3(Number("x", args, from.x), Number("y", args, from.y), Number("z", args, from.z));
		}
		else if (kind == "punch")
		{
			from = transform.localScale;
			to = new Vector3(Number("x", args, 0), Number("y", args, 0), Number("z", args, 0));
		}
		else fromAlpha = Alpha();
	}

	iTween[] Tweens() => gameObject.components.OfType<iTween>().Where(c => !c.destroyed).ToArray();

	float Alpha()
	{
		var texture = GetComponent<GUITexture>();
		if (texture != null) return texture.color.a;
		var text = GetComponent<GUIText>();
		return text != null ? text.color.a : 1;
	}

	void Apply(float t)
	{
		if (kind == "move" && path != null) FollowPath(t);
		else if (kind == "move")
		{
			Vector3 p = from + (to - from) * t;
			if (Local) transform.localPosition = p; else transform.position = p;
		}
		else if (kind == "punch") transform.localScale = from + to * ((float)Math.Sin(t * Math.PI * 4) * (1 - t));
		else
		{
			float a = Mathf.Lerp(fromAlpha, Number("alpha", args, 0), t);
			foreach (var texture in GetComponentsInChildren<GUITexture>(true)) texture.color = new Color(texture.color.r, texture.color.g, texture.color.b, a);
			foreach (var text in GetComponentsInChildren<GUIText>(true)) text.color = new Color(text.color.r, text.color.g, text.color.b, a);
		}
	}

	void FollowPath(float t)
	{
		float[] lengths = new float[path.Length];
		for (int i = 1; i < path.Length; i++) lengths[i] = lengths[i - 1] + Vector3.Distance(path[i - 1], path[i]);
		float total = lengths[path.Length - 1], along = t * total;
		int segment = 1;
		while (segment < path.Length - 1 && lengths[segment] < along) segment++;
		if (path.Length < 2 || total <= 0) return;
		float span = lengths[segment] - lengths[segment - 1];
		Vector3 p = Vector3.Lerp(path[segment - 1], path[segment], span <= 0 ? 1 : (along - lengths[segment - 1]) / span);
		Vector3 ahead = path[segment] - p;
		transform.position = p;
		if (args.ContainsKey("orienttopath") && ahead.magnitude > 1e-4f) transform.rotation = Quaternion.LookRotation(ahead, Vector3.up);
	}
}
