// Stand-in for the Unity engine's Transform: a child's world position turns with its parent's
// z rotation, and with nothing else.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
public class Transform : Component, IEnumerable
{
	private Transform mParent;
	private List<Transform> mChildren = new List<Transform>();

	public Vector3 localPosition;
	public Vector3 eulerAngles;
	public Vector3 localScale = new Vector3(1f, 1f, 1f);

	public Transform parent
	{
		get { return mParent; }
		// Unity's parent setter keeps the world position, changing localPosition; this stub keeps
		// localPosition, so the world position moves.
		set
		{
			if (mParent != null)
				mParent.mChildren.Remove(this);
			mParent = value;
			if (value != null)
				value.mChildren.Add(this);
		}
	}

	public Vector3 position
	{
		get { return mParent == null ? localPosition : mParent.position + TurnZ(localPosition, mParent.eulerAngles.z); }
		set { localPosition = mParent == null ? value : TurnZ(value - mParent.position, -mParent.eulerAngles.z); }
	}

	public IEnumerator GetEnumerator()
	{
		return mChildren.ToArray().GetEnumerator();
	}

	private static Vector3 TurnZ(Vector3 v, float degrees)
	{
		double a = degrees * Math.PI / 180.0;
		return new Vector3((float)(v.x * Math.Cos(a) - v.y * Math.Sin(a)), (float)(v.x * Math.Sin(a) + v.y * Math.Cos(a)), v.z);
	}
}
}
