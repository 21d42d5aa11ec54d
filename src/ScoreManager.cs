using UnityEngine;

public class ScoreManager : MonoSingleton<ScoreManager>
{
	public int Score { get; set; }
}
