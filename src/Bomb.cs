using UnityEngine;

public class Bomb : MonoBehaviour
{
	public GameObject fireEffect;

	public void ShowFireEffect()
	{
		fireEffect.SetActive(true);
	}
}
