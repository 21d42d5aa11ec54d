using UnityEngine;

public class Dialog : MonoBehaviour
{
	public GameObject windowObject;

	void Start()
	{
		OnInitialize();
	}

	public virtual void OnInitialize()
	{
	}
}
