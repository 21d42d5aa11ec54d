/// <summary>
/// Typed wrappers over PlayerPrefs, keyed by each Keys member's name, for example "BestScore". The
/// volumes default to 1.0, BestScore to 0 and Reviewed to false. Setters save to disk immediately,
/// except Reviewed, which goes through PlayerPrefsX and makes no Save call here.
/// </summary>
public static class PrefsUtil
{
    private enum Keys
    {
        BestScore,
        BGMVolume,
        SEVolume,
		Reviewed,
        /// <summary>
        /// Renaming a member changes its stored key, so values saved under the old name would no
        /// longer be read.
        /// </summary>
        FirstLauchDate,
    }

    public static int BestScore
    {
        get
        {
            return UnityEngine.PlayerPrefs.GetInt(Keys.BestScore.ToString());
        }

        set
        {
            UnityEngine.PlayerPrefs.SetInt(Keys.BestScore.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }

    public static float BGMVolume
    {
        get
        {
            return UnityEngine.PlayerPrefs.GetFloat(Keys.BGMVolume.ToString(), 1.0f);
        }

        set
        {
            UnityEngine.PlayerPrefs.SetFloat(Keys.BGMVolume.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }

    public static float SEVolume
    {
        get
        {
            return UnityEngine.PlayerPrefs.GetFloat(Keys.SEVolume.ToString(), 1.0f);
        }

        set
        {
            UnityEngine.PlayerPrefs.SetFloat(Keys.SEVolume.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }

	public static bool Reviewed
	{
		get
		{
            return PlayerPrefsX.GetBool(Keys.Reviewed.ToString(), false);
		}
		
		set
		{
            PlayerPrefsX.SetBool(Keys.Reviewed.ToString(), value);
		}
	}

    public static string FirstLauchDate
    {
        get
        {
            return UnityEngine.PlayerPrefs.GetString(Keys.FirstLauchDate.ToString());
        }

        set
        {
            UnityEngine.PlayerPrefs.SetString(Keys.FirstLauchDate.ToString(), value);
            UnityEngine.PlayerPrefs.Save();
        }
    }
}
