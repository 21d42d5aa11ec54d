/*
 * Player character whose animator comes from ResourcesManager; each frame it applies gravity and
 * moves, and a click while grounded jumps with a sound. A hit ends the game.
 */
using UnityEngine;

public class Player : Character 
{
    public override void OnAwake()
    {
        animator.runtimeAnimatorController = MonoSingleton<ResourcesManager>.instance.PlayerAnimatorController;
    }

    public override void OnUpdate()
    {
        moveDirection.y = moveDirection.y - (gravity * Time.deltaTime);
        characterController.Move(moveDirection * Time.deltaTime);

        // Falling continues after game over; only jumping stops.
        if (MonoSingleton<MainSceneManager>.instance.IsGameover)
            return;

        if (CheckGrounded() && Input.GetMouseButtonDown(0))
        {
            Jump();
            MonoSingleton<SoundManager>.instance.PlaySE(SEName.Jump);
        }
    }

    public override void OnHit()
    {
        MonoSingleton<MainSceneManager>.instance.Gameover();
    }
}
