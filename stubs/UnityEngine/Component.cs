// Stand-in for the Unity engine's Component and MonoBehaviour, coroutines included.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
public class Component : Object
{
	public GameObject gameObject;

	public Transform transform
	{
		get { return gameObject.transform; }
	}

	public string tag
	{
		get { return gameObject.tag; }
	}

	public T GetComponent<T>() where T : Component
	{
		return gameObject.GetComponent<T>();
	}

	public T GetComponentInChildren<T>() where T : Component
	{
		T found = GetComponent<T>();
		foreach (Transform child in transform)
		{
			if (found == null)
				found = child.GetComponentInChildren<T>();
		}
		return found;
	}

	public T GetComponentInParent<T>() where T : Component
	{
		T found = GetComponent<T>();
		if (found == null && transform.parent != null)
			return transform.parent.GetComponentInParent<T>();
		return found;
	}
}

public class MonoBehaviour : Component
{
	/// <summary>
	/// Running coroutines, each with its owner and the game time it waits for.
	/// </summary>
	internal class Routine
	{
		public MonoBehaviour owner;
		public IEnumerator body;
		public float until;

		/// <summary>
		/// Runs the body to its next yield; false once it has ended.
		/// </summary>
		public bool Step()
		{
			if (!body.MoveNext())
				return false;
			WaitForSeconds wait = body.Current as WaitForSeconds;
			until = wait == null ? Time.time : Time.time + wait.mSeconds;
			return true;
		}
	}

	internal static List<Routine> mRoutines = new List<Routine>();
	internal bool mAwoken;
	internal bool mStarted;

	public void StartCoroutine(IEnumerator routine)
	{
		Routine entry = new Routine();
		entry.owner = this;
		entry.body = routine;
		if (entry.Step())
			mRoutines.Add(entry);
	}
}
}
