using System.Collections;
using UnityEngine;

/// <summary>
/// The host's part of a scene's animation: once its object is shown, it sends the message that the
/// animation sends by name at its end.
/// </summary>
public class AnimationEnd : MonoBehaviour
{
	public GameObject target;
	public string message;
	public float delay;

	IEnumerator Start()
	{
		yield return new WaitForSeconds(delay);
		target.SendMessage(message);
	}
}
