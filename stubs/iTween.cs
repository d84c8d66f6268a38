// Stand-in for the iTween plug-in: MoveTo, RotateTo and RotateAdd played frame by frame by an iTween component, with the ease curves and loop types.
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Plays MoveTo, RotateTo and RotateAdd as an iTween component added to the target. On its first
/// Update the component takes its start from the object, then advances by Time.deltaTime and sets
/// the position or Euler angles through Ease. A non-looping tween destroys itself once it reaches
/// the end. Only the keys x, y, z, time, easeType and loopType are read here; keys the plug-in also
/// takes, such as position, delay or oncomplete, have no effect in this stub.
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeInQuad, easeOutQuad, easeInOutQuad,
		easeInCubic, easeOutCubic, easeInOutCubic,
		easeInQuart, easeOutQuart, easeInOutQuart,
		easeInQuint, easeOutQuint, easeInOutQuint,
		easeInSine, easeOutSine, easeInOutSine,
		easeInExpo, easeOutExpo, easeInOutExpo,
		easeInCirc, easeOutCirc, easeInOutCirc,
		linear, spring, bounce,
		easeInBounce, easeOutBounce, easeInOutBounce,
		easeInBack, easeOutBack, easeInOutBack,
		elastic, easeInElastic, easeOutElastic, easeInOutElastic,
		punch
	}

	public enum LoopType
	{
		none, loop, pingPong
	}

	private enum Method
	{
		MoveTo, RotateTo, RotateAdd
	}

	private static readonly string[] AxisKeys = { "x", "y", "z" };

	private Method method;
	private bool[] has;
	private float[] to;
	private float time;
	private EaseType easeType;
	private LoopType loopType;

	private bool started;
	private bool stopped;
	private float elapsed;
	private float[] from;
	private float[] end;

	/// <summary>Key, value, key, value... into a Hashtable.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		// An odd last argument is dropped silently here, whereas the plug-in's Hash logs an error
		// and returns null when the count is odd.
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Method.MoveTo);
	}

	/// <summary>To absolute Euler angles in degrees, the short way round.</summary>
	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Method.RotateTo);
	}

	/// <summary>By the given degrees added to the angles at the start.</summary>
	public static void RotateAdd(GameObject target, Hashtable args)
	{
		Launch(target, args, Method.RotateAdd);
	}

	/// <summary>
	/// A call equal to a tween already running on the target leaves that one running; any other
	/// call of the same kind (move, or rotate) stops the running one and starts from the current state.
	/// </summary>
	private static void Launch(GameObject target, Hashtable args, Method method)
	{
		bool[] has = new bool[3];
		float[] to = new float[3];
		for (int i = 0; i < 3; i++)
		{
			if (args.Contains(AxisKeys[i]))
			{
				has[i] = true;
				to[i] = ToFloat(args[AxisKeys[i]]);
			}
		}
		float time = args.Contains("time") ? ToFloat(args["time"]) : 1f;
		EaseType easeType = args.Contains("easeType") ? (EaseType)ToEnum(typeof(EaseType), args["easeType"]) : EaseType.easeOutExpo;
		LoopType loopType = args.Contains("loopType") ? (LoopType)ToEnum(typeof(LoopType), args["loopType"]) : LoopType.none;

		foreach (Component c in target.GetComponents(typeof(iTween)))
		{
			iTween old = c as iTween;
			if (old == null || old.stopped || (old.method == Method.MoveTo) != (method == Method.MoveTo))
			{
				continue;
			}
			bool same = old.method == method && old.time == time && old.easeType == easeType && old.loopType == loopType;
			for (int i = 0; i < 3; i++)
			{
				same = same && old.has[i] == has[i] && old.to[i] == to[i];
			}
			if (same)
			{
				return;
			}
			old.stopped = true;
			old.enabled = false;
			Destroy(old);
		}

		iTween tween = (iTween)target.AddComponent(typeof(iTween));
		tween.method = method;
		tween.has = has;
		tween.to = to;
		tween.time = time;
		tween.easeType = easeType;
		tween.loopType = loopType;
	}

	public void Update()
	{
		if (stopped || has == null)
		{
			return;
		}
		if (!started)
		{
			Begin();
		}
		elapsed += Time.deltaTime;
		float p = 1f;
		bool finished = true;
		if (time > 0f)
		{
			float cycles = elapsed / time;
			finished = loopType == LoopType.none && cycles >= 1f;
			if (loopType == LoopType.none)
			{
				p = Math.Min(cycles, 1f);
			}
			else if (loopType == LoopType.loop)
			{
				p = cycles - (float)Math.Floor(cycles);
			}
			else
			{
				p = cycles % 2f;
				p = p <= 1f ? p : 2f - p;
			}
		}
		Apply(Ease(easeType, p));
		if (finished)
		{
			stopped = true;
			Destroy(this);
		}
	}

	/// <summary>Takes the start from the object's state when the tween first runs.</summary>
	private void Begin()
	{
		started = true;
		Vector3 v = method == Method.MoveTo ? transform.position : transform.eulerAngles;
		from = new float[] { v.x, v.y, v.z };
		end = new float[3];
		for (int i = 0; i < 3; i++)
		{
			end[i] = !has[i] ? from[i] : method == Method.RotateAdd ? from[i] + to[i] : to[i];
			if (has[i] && method == Method.RotateTo)
			{
				while (end[i] - from[i] > 180f)
				{
					end[i] -= 360f;
				}
				while (end[i] - from[i] < -180f)
				{
					end[i] += 360f;
				}
			}
		}
	}

	/// <summary>Sets the value a fraction f of the way from start to end (f may overshoot 0..1).</summary>
	private void Apply(float f)
	{
		Vector3 v = new Vector3(from[0] + (end[0] - from[0]) * f, from[1] + (end[1] - from[1]) * f, from[2] + (end[2] - from[2]) * f);
		if (method == Method.MoveTo)
		{
			transform.position = v;
		}
		else
		{
			transform.eulerAngles = v;
		}
	}

	private static float ToFloat(object o)
	{
		return Convert.ToSingle(o, CultureInfo.InvariantCulture);
	}

	private static object ToEnum(Type type, object o)
	{
		string s = o as string;
		return s != null ? Enum.Parse(type, s, true) : Enum.ToObject(type, o);
	}

	/// <summary>The curve: progress t in 0..1 to the fraction of the way (0 at 0, 1 at 1; punch ends at 0).</summary>
	private static float Ease(EaseType type, float progress)
	{
		double t = progress;
		double pi = Math.PI;
		const double back = 1.70158;
		switch (type)
		{
			case EaseType.easeInQuad: return In(t, 2);
			case EaseType.easeOutQuad: return Out(t, 2);
			case EaseType.easeInOutQuad: return InOut(t, 2);
			case EaseType.easeInCubic: return In(t, 3);
			case EaseType.easeOutCubic: return Out(t, 3);
			case EaseType.easeInOutCubic: return InOut(t, 3);
			case EaseType.easeInQuart: return In(t, 4);
			case EaseType.easeOutQuart: return Out(t, 4);
			case EaseType.easeInOutQuart: return InOut(t, 4);
			case EaseType.easeInQuint: return In(t, 5);
			case EaseType.easeOutQuint: return Out(t, 5);
			case EaseType.easeInOutQuint: return InOut(t, 5);
			case EaseType.easeInSine: return (float)(1 - Math.Cos(t * pi / 2));
			case EaseType.easeOutSine: return (float)Math.Sin(t * pi / 2);
			case EaseType.easeInOutSine: return (float)((1 - Math.Cos(t * pi)) / 2);
			case EaseType.easeInExpo: return t <= 0 ? 0f : (float)Math.Pow(2, 10 * t - 10);
			case EaseType.easeOutExpo: return t >= 1 ? 1f : (float)(1 - Math.Pow(2, -10 * t));
			case EaseType.easeInOutExpo:
				if (t <= 0 || t >= 1) return (float)t;
				return (float)(t < 0.5 ? Math.Pow(2, 20 * t - 10) / 2 : (2 - Math.Pow(2, 10 - 20 * t)) / 2);
			case EaseType.easeInCirc: return (float)(1 - Math.Sqrt(1 - t * t));
			case EaseType.easeOutCirc: return (float)Math.Sqrt(1 - (t - 1) * (t - 1));
			case EaseType.easeInOutCirc:
				return (float)(t < 0.5 ? (1 - Math.Sqrt(1 - 4 * t * t)) / 2 : (1 + Math.Sqrt(1 - (2 * t - 2) * (2 * t - 2))) / 2);
			case EaseType.linear: return (float)t;
			case EaseType.spring: return (float)(1 - Math.Pow(1 - t, 3) * Math.Cos(t * 2.5 * pi));
			case EaseType.bounce:
			case EaseType.easeOutBounce: return BounceOut(t);
			case EaseType.easeInBounce: return 1f - BounceOut(1 - t);
			case EaseType.easeInOutBounce: return t < 0.5 ? (1f - BounceOut(1 - 2 * t)) / 2 : (1f + BounceOut(2 * t - 1)) / 2;
			case EaseType.easeInBack: return (float)(t * t * ((back + 1) * t - back));
			case EaseType.easeOutBack: return (float)(1 + (t - 1) * (t - 1) * ((back + 1) * (t - 1) + back));
			case EaseType.easeInOutBack:
			{
				double s = back * 1.525, u = 2 * t;
				return (float)(u < 1 ? u * u * ((s + 1) * u - s) / 2 : ((u - 2) * (u - 2) * ((s + 1) * (u - 2) + s) + 2) / 2);
			}
			case EaseType.elastic:
			case EaseType.easeOutElastic:
				if (t <= 0 || t >= 1) return (float)t;
				return (float)(Math.Pow(2, -10 * t) * Math.Sin((10 * t - 0.75) * 2 * pi / 3) + 1);
			case EaseType.easeInElastic:
				if (t <= 0 || t >= 1) return (float)t;
				return (float)(-Math.Pow(2, 10 * t - 10) * Math.Sin((10 * t - 10.75) * 2 * pi / 3));
			case EaseType.easeInOutElastic:
			{
				if (t <= 0 || t >= 1) return (float)t;
				double wave = Math.Sin((20 * t - 11.125) * 2 * pi / 4.5);
				return (float)(t < 0.5 ? -Math.Pow(2, 20 * t - 10) * wave / 2 : Math.Pow(2, 10 - 20 * t) * wave / 2 + 1);
			}
			case EaseType.punch: return (float)((1 - t) * Math.Sin(t * 3 * pi));
			default: return (float)t;
		}
	}

	private static float In(double t, int n)
	{
		return (float)Math.Pow(t, n);
	}

	private static float Out(double t, int n)
	{
		return (float)(1 - Math.Pow(1 - t, n));
	}

	private static float InOut(double t, int n)
	{
		return (float)(t < 0.5 ? Math.Pow(2 * t, n) / 2 : 1 - Math.Pow(2 - 2 * t, n) / 2);
	}

	private static float BounceOut(double t)
	{
		const double n = 7.5625, d = 2.75;
		if (t < 1 / d) return (float)(n * t * t);
		if (t < 2 / d) { t -= 1.5 / d; return (float)(n * t * t + 0.75); }
		if (t < 2.5 / d) { t -= 2.25 / d; return (float)(n * t * t + 0.9375); }
		t -= 2.625 / d;
		return (float)(n * t * t + 0.984375);
	}
}
