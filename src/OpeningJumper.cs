/*
 * Opening-scene character that falls under gravity and jumps whenever its child trigger meets a
 * bomb, until that trigger is disabled deadInterval seconds after Start.
 */
using UnityEngine;
using System.Collections;

public class OpeningJumper : Character 
{
	public float deadInterval;
	public static event System.Action onDestroyEvent;

    private OpeningJumperTrigger mTrigger;

	IEnumerator Start () 
	{
        mTrigger = GetComponentInChildren<OpeningJumperTrigger>();
		yield return new WaitForSeconds(deadInterval);
        mTrigger.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Notifies static subscribers.
	/// </summary>
	void OnDestroy()
	{
		if (onDestroyEvent != null)
			onDestroyEvent();
	}

	public override void OnUpdate () 
	{
		moveDirection.y = moveDirection.y - (gravity * Time.deltaTime);
		characterController.Move (moveDirection * Time.deltaTime);
	}
}
