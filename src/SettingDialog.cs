using UnityEngine;

public class SettingDialog : Dialog 
{
	public UISlider musicSlider;
	public UISlider SoundSlider;

	public override void OnInitialize()
	{
        // The sliders show the saved volumes before the window animates in.
        musicSlider.value = PrefsUtil.BGMVolume;
		SoundSlider.value = PrefsUtil.SEVolume;

        // The window grows from half scale with a bounce over 0.4 seconds.
        iTween.ScaleFrom(windowObject, iTween.Hash(
            "scale", new Vector3(0.5f, 0.5f, 0.5f),
            "time", 0.4f,
            "easetype", iTween.EaseType.easeOutBounce
        ));
	}

    public void OnOKButtonClicked()
    {
        var musicValue = musicSlider.value;
        var soundValue = SoundSlider.value;
        // Both volumes are saved before ChangeVolume runs and the button sound plays.
        PrefsUtil.BGMVolume = musicValue;
        PrefsUtil.SEVolume = soundValue;

        MonoSingleton<SoundManager>.instance.ChangeVolume();
        MonoSingleton<SoundManager>.instance.PlaySE(SEName.Button);

        // The dialog is destroyed only when the shrink tween ends, through HideAnimationFinished.
        iTween.ScaleTo(windowObject, iTween.Hash(
            "scale", new Vector3(0.0f, 0.0f, 0.0f),
            "time", 0.3f,
            "easetype", iTween.EaseType.easeInBack,
            "oncompletetarget", gameObject,
            "oncomplete", "HideAnimationFinished"
        ));
    }

    public void OnMusicValueChanged()
    {
        // UIProgressBar.current is the slider raising this event, so this works only as a slider
        // callback.
        var value = UIProgressBar.current.value;
        PrefsUtil.BGMVolume = value;        
        MonoSingleton<SoundManager>.instance.ChangeVolume();
    }

    public void OnSoundValueChanged()
    {
        var value = UIProgressBar.current.value;
        PrefsUtil.SEVolume = value;
        MonoSingleton<SoundManager>.instance.ChangeVolume();
    }

    void HideAnimationFinished()
    {
        transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        Destroy(gameObject);
    }
}
