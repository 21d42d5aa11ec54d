using UnityEngine;

/// <summary>
/// A jumper that falls under gravity onto the ground and is hit by bombs.
/// </summary>
public class Character : MonoBehaviour
{
	public float gravity;
	public float jumpSpeed;

	protected Vector3 moveDirection;
	protected CharacterController characterController;
	protected Animator animator;

	void Awake()
	{
		characterController = GetComponent<CharacterController>();
		animator = GetComponent<Animator>();
		OnAwake();
	}

	void Update()
	{
		OnUpdate();
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.tag == TagName.Bomb)
			OnHit();
	}

	public virtual void OnAwake()
	{
	}

	public virtual void OnUpdate()
	{
	}

	public virtual void OnHit()
	{
	}

	public void Jump()
	{
		moveDirection.y = jumpSpeed;
	}

	protected bool CheckGrounded()
	{
		return characterController.isGrounded;
	}
}
