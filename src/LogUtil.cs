using UnityEngine;

public static class LogUtil
{
	public static void D(object message)
	{
		Debug.Log(message);
	}
}
