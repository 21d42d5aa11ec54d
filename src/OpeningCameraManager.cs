/*
 * Keeps one opening-scene camera active at a time, starting with cameraArray[0]. Switching to the
 * Second camera slides it in, waits, slides it back, then calls OnSecondCameraBacked on
 * OpeningSceneManager.
 */
using UnityEngine;

public class OpeningCameraManager : MonoSingleton<OpeningCameraManager>
{
    public GameObject[] cameraArray;
    private GameObject mCurrentCamera;
    private int mHitJumperCount;

    public override void OnInitialize()
    {
        mCurrentCamera = cameraArray[0];
    }

    public void Switch(CameraName cameraName)
    {
        mCurrentCamera.SetActive(false);
        // CameraName.Second is 1, so cameraArray[1] is activated.
        var index = (int)cameraName;
        cameraArray[index].SetActive(true);
        mCurrentCamera = cameraArray[index];
        if (cameraName == CameraName.Second)
        {
            SlideSecondCamera();
        }

    }

    private void OnCompleteSlideCamera()
    {
        BackSecondCamera();
    }
    
    private void BackSecondCamera()
    {
        // Returns the camera to that same x and z, starting 4 s after the slide ends and taking 1
        // s.
        iTween.MoveTo(mCurrentCamera, iTween.Hash(
            "x", 41.9f,
            "z", 21.8f,
            "delay", 4,
            "time", 1,
            "oncompletetarget", MonoSingleton<OpeningSceneManager>.instance.gameObject,
            "oncomplete", "OnSecondCameraBacked",
            "easetype", iTween.EaseType.easeInQuad
        ));
        
    }

    private void SlideSecondCamera()
    {
        // Places the camera at x 41.9, z 21.8, then moves it to its placed position over 4 s after
        // a 1 s delay, and calls BackSecondCamera here.
        iTween.MoveFrom(mCurrentCamera, iTween.Hash(
            "x", 41.9f, 
            "z", 21.8f,
            "oncomplete", "BackSecondCamera",
            "oncompletetarget", gameObject,
            "delay", 1,
            "time", 4,
            "easetype", iTween.EaseType.linear
        ));
    }

}
