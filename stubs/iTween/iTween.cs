// Stand-in for the iTween plug-in: each tween is a component on its target that, after "delay",
// takes position, rotation or scale to the end value over "time" seconds in a straight line, then
// sends "oncomplete" to "oncompletetarget" (the target by default). A new tween of the same kind
// replaces the one running there.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInQuad,
		easeInBack,
		easeOutBounce,
	}

	/// <summary>
	/// 0 moves the position, 1 turns the rotation and 2 scales.
	/// </summary>
	private int mKind;
	private Hashtable mArgs;
	private bool mAdd;
	private bool mFrom;
	private bool mRunning;
	private float mElapsed;
	private Vector3 mStart;
	private Vector3 mEnd;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, 0, false, false);
	}

	public static void MoveFrom(GameObject target, Hashtable args)
	{
		Launch(target, args, 0, true, false);
	}

	public static void RotateAdd(GameObject target, Hashtable args)
	{
		Launch(target, args, 1, false, true);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, args, 2, false, false);
	}

	public static void ScaleFrom(GameObject target, Hashtable args)
	{
		Launch(target, args, 2, true, false);
	}

	private static void Launch(GameObject target, Hashtable args, int kind, bool from, bool add)
	{
		foreach (Component component in target.mComponents.ToArray())
		{
			iTween running = component as iTween;
			if (running != null && running.mKind == kind)
				Destroy(running);
		}
		iTween tween = target.AddComponent<iTween>();
		tween.mKind = kind;
		tween.mArgs = args;
		tween.mAdd = add;
		tween.mFrom = from;
		if (from)
		{
			// A From tween starts at the given values at once and ends where the target was.
			tween.mEnd = tween.Current;
			tween.Current = tween.Given(tween.mEnd);
		}
	}

	void Update()
	{
		mElapsed += Time.deltaTime;
		float delay = Number("delay");
		if (mElapsed < delay)
			return;
		if (!mRunning)
		{
			mRunning = true;
			mStart = Current;
			if (!mFrom)
				mEnd = mAdd ? mStart + Given(new Vector3()) : Given(mStart);
		}
		float time = Number("time");
		float t = time <= 0f ? 1f : Math.Min(1f, (mElapsed - delay) / time);
		Current = mStart + (mEnd - mStart) * t;
		if (t < 1f)
			return;
		Destroy(this);
		if (mArgs.ContainsKey("oncomplete"))
		{
			GameObject target = mArgs.ContainsKey("oncompletetarget") ? (GameObject)mArgs["oncompletetarget"] : gameObject;
			target.SendMessage((string)mArgs["oncomplete"]);
		}
	}

	private Vector3 Current
	{
		get { return mKind == 0 ? transform.position : mKind == 1 ? transform.eulerAngles : transform.localScale; }
		set
		{
			if (mKind == 0)
				transform.position = value;
			else if (mKind == 1)
				transform.eulerAngles = value;
			else
				transform.localScale = value;
		}
	}

	/// <summary>
	/// The values that the arguments give, over those of v that they leave out.
	/// </summary>
	private Vector3 Given(Vector3 v)
	{
		if (mArgs.ContainsKey("scale"))
			return (Vector3)mArgs["scale"];
		if (mArgs.ContainsKey("x"))
			v.x = Number("x");
		if (mArgs.ContainsKey("y"))
			v.y = Number("y");
		if (mArgs.ContainsKey("z"))
			v.z = Number("z");
		return v;
	}

	private float Number(string key)
	{
		return mArgs.ContainsKey(key) ? Convert.ToSingle(mArgs[key]) : 0f;
	}
}

/// <summary>
/// Play runs the tween that the scene set on it: type names an iTween method, such as RotateAdd.
/// </summary>
public class iTweenEvent : MonoBehaviour
{
	public string type;
	public Hashtable values;

	public void Play()
	{
		typeof(iTween).GetMethod(type).Invoke(null, new object[] { gameObject, values });
	}
}
