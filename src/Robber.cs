using UnityEngine;

/// <summary>
/// This holds no logic; the robber is animated through OpeningSceneManager.robberAnimator.
/// </summary>
public class Robber : MonoBehaviour 
{
    // Use this for initialization
    void Start () 
    {

    }

    // Update is called once per frame
    void Update () 
    {

    }
}
