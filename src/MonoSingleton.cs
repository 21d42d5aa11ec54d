using UnityEngine;

/// <summary>
/// instance is the one live T: the one whose Awake ran first, else the one found among live
/// objects. OnInitialize runs once for it, before its first use by either path.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
	private static T mInstance;
	private bool mInitialized;

	public static T instance
	{
		get
		{
			if (mInstance == null)
			{
				mInstance = FindObjectOfType<T>();
				if (mInstance != null)
					mInstance.Initialize();
			}
			return mInstance;
		}
	}

	public virtual void OnInitialize()
	{
	}

	void Awake()
	{
		if (mInstance == null)
			mInstance = (T)this;
		if (mInstance == this)
			Initialize();
	}

	private void Initialize()
	{
		if (mInitialized)
			return;
		mInitialized = true;
		OnInitialize();
	}
}
