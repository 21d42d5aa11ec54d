// Stand-ins for the Unity engine's Collider, a sphere whose radius the scene sets, and
// CharacterController, whose ground is the plane y = 0.
using System.Collections.Generic;

namespace UnityEngine
{
public class Collider : Component
{
	internal List<Collider> mTouching = new List<Collider>();

	public float radius;
}

public class CharacterController : Collider
{
	private bool mGrounded;

	public bool isGrounded
	{
		get { return mGrounded; }
	}

	public void Move(Vector3 motion)
	{
		Vector3 next = transform.position + motion;
		mGrounded = next.y <= 0f;
		if (mGrounded)
			next.y = 0f;
		transform.position = next;
	}
}
}
