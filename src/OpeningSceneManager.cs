/*
 * Scripts the opening cutscene: characters walk to the main track with a footstep every 0.85 s,
 * and the rope event plays after 4 s. FinishWalking stops them and switches to the Second camera;
 * once it returns, the robber plays lose and the fade-out starts 3 s later. A click also starts
 * the fade-out, and FinishedFadeout stops the music and loads JumpToSurvive.
 */
using UnityEngine;
using System.Collections;

public class OpeningSceneManager : MonoSingleton<OpeningSceneManager>
{
    public Animator policeAnimator;
    public Animator robberAnimator;
    public iTweenEvent ropeEvent;
    public GameObject fadeoutObject;

    private bool mFootStep = true;

    IEnumerator Start()
    {
        policeAnimator.SetBool("walk", true);    	
        robberAnimator.SetBool("walk", true);
        MonoSingleton<SoundManager>.instance.PlayBGM(BGMName.Main);
        StartCoroutine(RopeCoroutine());

        // One more footstep can sound after FinishWalking, as the flag is checked only after each
        // step.
        while (mFootStep)
        {
            yield return new WaitForSeconds(0.85f);
            MonoSingleton<SoundManager>.instance.PlaySE(SEName.FootStep);
        }
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            fadeoutObject.SetActive(true);
        }
    }

    IEnumerator RopeCoroutine()
    {
        yield return new WaitForSeconds(4.0f);
        ropeEvent.Play();
    }

    void FinishWalking()
    {
        mFootStep = false;
        policeAnimator.SetBool("walk", false);
        robberAnimator.SetBool("walk", false);
        MonoSingleton<OpeningCameraManager>.instance.Switch(CameraName.Second);
    }

    public IEnumerator OnSecondCameraBacked()
    {
        robberAnimator.SetTrigger("lose");
        yield return new WaitForSeconds(3);
        fadeoutObject.SetActive(true);
    }

    public void FinishedFadeout()
    {
        MonoSingleton<SoundManager>.instance.StopBGM();
        Application.LoadLevel("JumpToSurvive");
    }
}
