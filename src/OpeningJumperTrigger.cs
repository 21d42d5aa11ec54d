using UnityEngine;

public class OpeningJumperTrigger : MonoBehaviour 
{
    public bool playSound = false;
    
    private OpeningJumper mOpeningJumper;

	// Use this for initialization
	void Start () 
	{
        mOpeningJumper = this.GetComponentInParent<OpeningJumper>();
	}
	
	void OnTriggerEnter (Collider other) 
	{
        // Only colliders tagged Bomb cause a jump.
        if (other.tag != TagName.Bomb)
            return;
	
        // The sound is set per jumper, so several jumpers can play only one sound.
        if (playSound)
            MonoSingleton<SoundManager>.instance.PlaySE(SEName.Jump);

        mOpeningJumper.Jump();
	}
}
