// Stand-ins for the Unity engine's Animator and RuntimeAnimatorController: each parameter set is
// printed.
using System;

namespace UnityEngine
{
public class RuntimeAnimatorController : Object
{
}

public class Animator : Component
{
	public RuntimeAnimatorController runtimeAnimatorController;

	public void SetBool(string name, bool value)
	{
		Console.WriteLine("animator " + gameObject.name + ": " + name + " = " + value);
	}

	public void SetTrigger(string name)
	{
		Console.WriteLine("animator " + gameObject.name + ": " + name);
	}
}
}
