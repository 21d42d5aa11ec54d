using UnityEngine;

/// <summary>
/// This logs one line through LogUtil.D on start and does nothing else.
/// </summary>
public class Test : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		LogUtil.D("log");
	}
}
