// Stand-in for the Unity engine's Object: names, destruction, scene-load survival and lookup.
// A destroyed object compares equal to null, as in Unity.
namespace UnityEngine
{
public class Object
{
	public string name;
	internal bool mDestroyed;
	internal bool mKept;

	public static bool operator ==(Object a, Object b)
	{
		bool aNull = (object)a == null || a.mDestroyed;
		bool bNull = (object)b == null || b.mDestroyed;
		if (aNull || bNull)
			return aNull && bNull;
		return (object)a == (object)b;
	}

	public static bool operator !=(Object a, Object b)
	{
		return !(a == b);
	}

	public static void Destroy(Object obj)
	{
		if (obj == null)
			return;
		GameObject go = obj as GameObject;
		if (go == null)
		{
			Component component = (Component)obj;
			component.mDestroyed = true;
			component.gameObject.mComponents.Remove(component);
			return;
		}
		foreach (Transform child in go.transform)
			Destroy(child.gameObject);
		foreach (Component component in go.mComponents.ToArray())
		{
			if (component is MonoBehaviour)
				GameObject.Send((MonoBehaviour)component, "OnDestroy", null);
			component.mDestroyed = true;
		}
		go.transform.parent = null;
		go.mDestroyed = true;
		GameObject.mAll.Remove(go);
	}

	public static void DontDestroyOnLoad(Object target)
	{
		Component component = target as Component;
		((GameObject)(component == null ? target : component.gameObject)).mKept = true;
	}

	public static T FindObjectOfType<T>() where T : Object
	{
		foreach (GameObject go in GameObject.mAll)
		{
			if (!go.activeInHierarchy)
				continue;
			foreach (Component component in go.mComponents)
			{
				if (component is T)
					return (T)(Object)component;
			}
		}
		return null;
	}
}
}
