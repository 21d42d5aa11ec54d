// Stand-in for the Unity engine's Application. The engine is also the host here, so this holds
// its frame loop: PlayFrame plays one frame, onLoadLevel lets the host build the scene that
// LoadLevel names, and Quit empties the whole world.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
public static class Application
{
	public static Action<string> onLoadLevel;

	public static void LoadLevel(string name)
	{
		foreach (GameObject go in GameObject.mAll.ToArray())
		{
			if (!go.mKept && go.transform.parent == null)
				Object.Destroy(go);
		}
		Console.WriteLine("level loaded: " + name);
		if (onLoadLevel != null)
			onLoadLevel(name);
	}

	public static void OpenURL(string url)
	{
		Console.WriteLine("url opened: " + url);
	}

	public static void Quit()
	{
		foreach (GameObject go in GameObject.mAll.ToArray())
			Object.Destroy(go);
		MonoBehaviour.mRoutines.Clear();
		Time.time = 0f;
		Time.timeScale = 1f;
		Input.mPressed = false;
		Social.Reset();
	}

	/// <summary>
	/// Awake, Start and Update for the behaviours of active objects, then the coroutines whose
	/// wait is over, then OnTriggerEnter for colliders that start to overlap.
	/// </summary>
	public static void PlayFrame(float seconds)
	{
		Time.deltaTime = seconds * Time.timeScale;
		Time.time += Time.deltaTime;
		Input.mDown = Input.mPressed;
		Input.mPressed = false;
		for (int phase = 0; phase < 3; phase++)
		{
			foreach (GameObject go in GameObject.mAll.ToArray())
			{
				foreach (Component component in go.mComponents.ToArray())
				{
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour == null || !go.activeInHierarchy)
						continue;
					if (phase == 0 && !behaviour.mAwoken)
					{
						behaviour.mAwoken = true;
						GameObject.Send(behaviour, "Awake", null);
					}
					else if (phase == 1 && behaviour.mAwoken && !behaviour.mStarted)
					{
						behaviour.mStarted = true;
						GameObject.Send(behaviour, "Start", null);
					}
					else if (phase == 2 && behaviour.mStarted)
					{
						GameObject.Send(behaviour, "Update", null);
					}
				}
			}
		}
		foreach (MonoBehaviour.Routine routine in MonoBehaviour.mRoutines.ToArray())
		{
			if (routine.owner == null || (Time.time >= routine.until && !routine.Step()))
				MonoBehaviour.mRoutines.Remove(routine);
		}
		Input.mDown = false;
		Collide();
	}

	private static void Collide()
	{
		List<Collider> colliders = new List<Collider>();
		foreach (GameObject go in GameObject.mAll)
		{
			Collider collider = go.GetComponent<Collider>();
			if (collider != null && go.activeInHierarchy)
				colliders.Add(collider);
		}
		for (int i = 0; i < colliders.Count; i++)
		{
			for (int j = i + 1; j < colliders.Count; j++)
			{
				Collider a = colliders[i];
				Collider b = colliders[j];
				Vector3 d = a.transform.position - b.transform.position;
				bool touching = Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z) < a.radius + b.radius;
				if (touching == a.mTouching.Contains(b))
					continue;
				if (!touching)
				{
					a.mTouching.Remove(b);
					b.mTouching.Remove(a);
					continue;
				}
				a.mTouching.Add(b);
				b.mTouching.Add(a);
				a.gameObject.SendMessage("OnTriggerEnter", b);
				b.gameObject.SendMessage("OnTriggerEnter", a);
			}
		}
	}
}
}
