// Stand-in for the iTween plug-in, which no registry serves: a working tween replacement with the
// members the scripts call. Each tween is an iTween component on the moved object, run by the
// engine stand-in's frame loop with the standard easing equations.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic,
		easeInQuart, easeOutQuart, easeInOutQuart, easeOutQuint, easeInSine, easeOutSine, easeInOutSine,
		easeInExpo, easeOutExpo, easeInOutExpo, easeInOutCirc, easeInBounce, easeOutBounce, easeInOutBounce,
		easeInBack, easeOutBack
	}

	public enum LoopType { none, pingPong }

	enum Kind { Move, Rotate, Scale }

	Kind kind;
	Hashtable args;
	bool from, pingPong, running, stopped;
	float delay, duration;
	EaseType ease;
	// Time since the current leg began to wait on its delay.
	double clock;
	Vector3 start, end;
	Vector3[] path;

	// Keys match without regard to case.
	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) => Add(target, Kind.Move, args, false);
	// The object jumps to the given values and moves back to where it was.
	public static void MoveFrom(GameObject target, Hashtable args) => Add(target, Kind.Move, args, true);
	public static void RotateTo(GameObject target, Hashtable args) => Add(target, Kind.Rotate, args, false);
	public static void ScaleTo(GameObject target, Hashtable args) => Add(target, Kind.Scale, args, false);

	// Ends every tween on the object, those still waiting on their delay too.
	public static void Stop(GameObject target)
	{
		foreach (iTween t in target.components.OfType<iTween>().ToArray()) t.Finish();
	}

	static void Add(GameObject target, Kind kind, Hashtable args, bool from)
	{
		var t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = args;
		t.from = from;
		t.delay = Number(args["delay"], 0);
		t.duration = Number(args["time"], 1);
		t.ease = args["easetype"] is EaseType e ? e : EaseType.easeOutExpo;
		t.pingPong = args["looptype"] is LoopType l && l == LoopType.pingPong;
	}

	static float Number(object value, float otherwise) => value == null ? otherwise : Convert.ToSingle(value);

	void Update()
	{
		if (stopped) return;
		clock += Time.deltaTime;
		if (clock + 1e-5 < delay || (!running && !Begin())) return;
		float p = duration <= 0 ? 1 : (float)Math.Min(1, Math.Max(0, clock - delay) / duration);
		Apply(Ease(ease, p));
		if (p < 1) return;
		if (!pingPong) { Finish(); return; }
		// The next leg goes back the other way, after the delay again.
		(start, end) = (end, start);
		if (path != null) path = path.Reverse().ToArray();
		clock = 0;
	}

	// Ends a running tween of the same kind; one identical to this is kept and this one dropped.
	bool Begin()
	{
		var others = gameObject.components.OfType<iTween>().Where(o => o != this && o.running && !o.stopped && o.kind == kind).ToArray();
		if (others.Any(o => o.from == from && Same(o.args, args))) { Finish(); return false; }
		foreach (iTween o in others) o.Finish();
		running = true;
		Vector3 current = kind == Kind.Move ? transform.position : kind == Kind.Rotate ? transform.eulerAngles : transform.localScale;
		Vector3 given = current;
		if (args[kind == Kind.Move ? "position" : kind == Kind.Rotate ? "rotation" : "scale"] is Vector3 whole) given = whole;
		given = new Vector3(Number(args["x"], given.x), Number(args["y"], given.y), Number(args["z"], given.z));
		if (kind == Kind.Rotate)
			given = current + new Vector3(Turn(current.x, given.x), Turn(current.y, given.y), Turn(current.z, given.z));
		(start, end) = from ? (given, current) : (current, given);
		if (kind == Kind.Move && args["path"] is Vector3[] nodes)
		{
			path = new[] { current }.Concat(nodes).ToArray();
			end = path[path.Length - 1];
		}
		return true;
	}

	// The shorter way round from one angle to another, in degrees.
	static float Turn(float from, float to) => ((to - from) % 360 + 540) % 360 - 180;

	static bool Same(Hashtable a, Hashtable b) =>
		a.Count == b.Count && a.Keys.Cast<object>().All(k => b.ContainsKey(k) && SameValue(a[k], b[k]));

	static bool SameValue(object a, object b)
	{
		if (a is Vector3[] pa && b is Vector3[] pb) return pa.SequenceEqual(pb);
		if (a is IConvertible && b is IConvertible && !(a is Enum) && !(a is string)) return Convert.ToDouble(a) == Convert.ToDouble(b);
		return Equals(a, b);
	}

	void Apply(float e)
	{
		Vector3 v = path != null ? PathPoint(Math.Clamp(e, 0, 1)) : start + (end - start) * e;
		if (kind == Kind.Move) transform.position = v;
		else if (kind == Kind.Rotate) transform.rotation = Quaternion.Euler(v);
		else transform.localScale = v;
	}

	// The point that far along the path's length: the object passes each node in order.
	Vector3 PathPoint(float e)
	{
		float total = 0;
		for (int i = 1; i < path.Length; i++) total += Vector3.Distance(path[i - 1], path[i]);
		float left = e * total;
		for (int i = 1; i < path.Length; i++)
		{
			float leg = Vector3.Distance(path[i - 1], path[i]);
			if (left <= leg && leg > 0) return path[i - 1] + (path[i] - path[i - 1]) * (left / leg);
			left -= leg;
		}
		return path[path.Length - 1];
	}

	void Finish()
	{
		stopped = true;
		Destroy(this);
	}

	static float Ease(EaseType type, float t)
	{
		const float c1 = 1.70158f, c3 = c1 + 1;
		switch (type)
		{
			case EaseType.easeInQuad: return t * t;
			case EaseType.easeOutQuad: return 1 - (1 - t) * (1 - t);
			case EaseType.easeInOutQuad: return t < 0.5f ? 2 * t * t : 1 - Pow(-2 * t + 2, 2) / 2;
			case EaseType.easeInCubic: return t * t * t;
			case EaseType.easeOutCubic: return 1 - Pow(1 - t, 3);
			case EaseType.easeInOutCubic: return t < 0.5f ? 4 * t * t * t : 1 - Pow(-2 * t + 2, 3) / 2;
			case EaseType.easeInQuart: return Pow(t, 4);
			case EaseType.easeOutQuart: return 1 - Pow(1 - t, 4);
			case EaseType.easeInOutQuart: return t < 0.5f ? 8 * Pow(t, 4) : 1 - Pow(-2 * t + 2, 4) / 2;
			case EaseType.easeOutQuint: return 1 - Pow(1 - t, 5);
			case EaseType.easeInSine: return 1 - (float)Math.Cos(t * Math.PI / 2);
			case EaseType.easeOutSine: return (float)Math.Sin(t * Math.PI / 2);
			case EaseType.easeInOutSine: return -((float)Math.Cos(Math.PI * t) - 1) / 2;
			case EaseType.easeInExpo: return t == 0 ? 0 : Pow(2, 10 * t - 10);
			case EaseType.easeOutExpo: return t == 1 ? 1 : 1 - Pow(2, -10 * t);
			case EaseType.easeInOutExpo:
				return t == 0 ? 0 : t == 1 ? 1 : t < 0.5f ? Pow(2, 20 * t - 10) / 2 : (2 - Pow(2, -20 * t + 10)) / 2;
			case EaseType.easeInOutCirc:
				return t < 0.5f ? (1 - (float)Math.Sqrt(1 - Pow(2 * t, 2))) / 2 : ((float)Math.Sqrt(1 - Pow(-2 * t + 2, 2)) + 1) / 2;
			case EaseType.easeInBounce: return 1 - Bounce(1 - t);
			case EaseType.easeOutBounce: return Bounce(t);
			case EaseType.easeInOutBounce: return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
			case EaseType.easeInBack: return c3 * t * t * t - c1 * t * t;
			case EaseType.easeOutBack: return 1 + c3 * Pow(t - 1, 3) + c1 * Pow(t - 1, 2);
			default: return t;
		}
	}

	static float Pow(float x, float y) => (float)Math.Pow(x, y);

	static float Bounce(float t)
	{
		const float n1 = 7.5625f, d1 = 2.75f;
		if (t < 1 / d1) return n1 * t * t;
		if (t < 2 / d1) return n1 * (t -= 1.5f / d1) * t + 0.75f;
		if (t < 2.5 / d1) return n1 * (t -= 2.25f / d1) * t + 0.9375f;
		return n1 * (t -= 2.625f / d1) * t + 0.984375f;
	}
}

// A path placed in a scene: its name and its nodes.
public class iTweenPath : MonoBehaviour
{
	public string pathName = "";
	public System.Collections.Generic.List<Vector3> nodes = new System.Collections.Generic.List<Vector3>();

	public static Vector3[] GetPath(string requestedName)
	{
		iTweenPath found = Engine.Objects.SelectMany(o => o.components).OfType<iTweenPath>().FirstOrDefault(p => p.pathName == requestedName);
		if (found == null) Debug.Log("iTweenPath: no path named " + requestedName);
		return found?.nodes.ToArray();
	}
}
