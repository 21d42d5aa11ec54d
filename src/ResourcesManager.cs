using UnityEngine;

public class ResourcesManager : MonoSingleton<ResourcesManager>
{
	public RuntimeAnimatorController PlayerAnimatorController;
}
