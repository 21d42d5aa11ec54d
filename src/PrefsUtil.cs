public static class PrefsUtil
{
    /// <summary>
    /// Member names become the PlayerPrefs keys through ToString, so renaming one loses the saved
    /// values.
    /// </summary>
    private enum Kies
    {
        BestScore,
        BGMVolume,
        SEVolume,
		Reviewed,
        FirstLauchDate,
    }

    public static int BestScore
    {
        get
        {
            // This is 0 when no score has been saved yet.
            return UnityEngine.PlayerPrefs.GetInt(Kies.BestScore.ToString());
        }

        set
        {
            UnityEngine.PlayerPrefs.SetInt(Kies.BestScore.ToString(), value);
            // Each write goes straight to disk, including every slider step.
            UnityEngine.PlayerPrefs.Save();
        }
    }

    public static float BGMVolume
    {
        get
        {
            // The volume is 1.0 when nothing has been saved.
            return UnityEngine.PlayerPrefs.GetFloat(Kies.BGMVolume.ToString(), 1.0f);
        }

        set
        {
            UnityEngine.PlayerPrefs.SetFloat(Kies.BGMVolume.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }

    public static float SEVolume
    {
        get
        {
            return UnityEngine.PlayerPrefs.GetFloat(Kies.SEVolume.ToString(), 1.0f);
        }

        set
        {
            UnityEngine.PlayerPrefs.SetFloat(Kies.SEVolume.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }

	public static bool Reviewed
	{
		get
		{
            return PlayerPrefsX.GetBool(Kies.Reviewed.ToString(), false);
		}
		
		set
		{
            PlayerPrefsX.SetBool(Kies.Reviewed.ToString(), value);
		}
	}

    public static string FirstLauchDate
    {
        get
        {
            // This is an empty string when never set.
            return UnityEngine.PlayerPrefs.GetString(Kies.FirstLauchDate.ToString());
        }

        set
        {
            UnityEngine.PlayerPrefs.SetString(Kies.FirstLauchDate.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }
}
