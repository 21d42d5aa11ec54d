/*
 * Volume settings dialog. It opens with a bounce from half scale, with both sliders set from the
 * saved volumes. Each slider change is saved and applied at once through
 * SoundManager.ChangeVolume. OK saves both values again, plays a click and shrinks the window to
 * zero before HideAnimationFinished destroys the dialog.
 */
using UnityEngine;

public class SettingDialog : Dialog 
{
	public UISlider musicSlider;
	public UISlider SoundSlider;

	public override void OnInitialize()
	{
        musicSlider.value = PrefsUtil.BGMVolume;
		SoundSlider.value = PrefsUtil.SEVolume;

        iTween.ScaleFrom(windowObject, iTween.Hash(
            "scale", new Vector3(0.5f, 0.5f, 0.5f),
            "time", 0.4f,
            "easetype", iTween.EaseType.easeOutBounce
        ));
	}

    public void OnOKButtonClicked()
    {
        PrefsUtil.BGMVolume = musicSlider.value;
        PrefsUtil.SEVolume = SoundSlider.value;

        MonoSingleton<SoundManager>.instance.ChangeVolume();
        MonoSingleton<SoundManager>.instance.PlaySE(SEName.Button);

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
        // UIProgressBar.current is the slider that raised this change, so this only works as that
        // slider's change callback.
        PrefsUtil.BGMVolume = UIProgressBar.current.value;
        MonoSingleton<SoundManager>.instance.ChangeVolume();
    }

    public void OnSoundValueChanged()
    {
        PrefsUtil.SEVolume = UIProgressBar.current.value;
        MonoSingleton<SoundManager>.instance.ChangeVolume();
    }

    void HideAnimationFinished()
    {
        transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        Destroy(gameObject);
    }
}
