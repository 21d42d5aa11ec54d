using UnityEngine;

public class EnemyManager : MonoSingleton<EnemyManager>
{
	public Transform[] jumpTriggers;

	/// <summary>
	/// Each trigger keeps its distance from the rope's axis and moves to a random angle of its
	/// sweep, so the bombs reach it, and the enemy jumps, at another moment.
	/// </summary>
	public void ChangeJumpTriggerPosition()
	{
		Vector3 center = MonoSingleton<MainSceneManager>.instance.rope.transform.position;
		foreach (Transform trigger in jumpTriggers)
		{
			Vector3 offset = trigger.position - center;
			double radius = System.Math.Sqrt(offset.x * offset.x + offset.y * offset.y);
			double angle = Random.Range(0f, 360f) * System.Math.PI / 180.0;
			offset.x = (float)(radius * System.Math.Sin(angle));
			offset.y = (float)(-radius * System.Math.Cos(angle));
			trigger.position = center + offset;
		}
	}
}
