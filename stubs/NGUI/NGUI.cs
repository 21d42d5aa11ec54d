// Stand-in for the NGUI plug-in: widgets sized by their anchors, and progress bars and sliders
// that tell their listeners when their value is set.
using System;
using UnityEngine;

public class DoNotObfuscateNGUI : Attribute
{
}

public class UIWidget : MonoBehaviour
{
	public int width;
	public int height;

	/// <summary>
	/// Sizes this widget from the target's widget, the offsets moving its left, bottom, right and
	/// top edges.
	/// </summary>
	public void SetAnchor(GameObject target, int left, int bottom, int right, int top)
	{
		UIWidget widget = target.GetComponent<UIWidget>();
		width = widget.width + right - left;
		height = widget.height + top - bottom;
	}
}

public class UITexture : UIWidget
{
}

public class UIProgressBar : MonoBehaviour
{
	private float mValue;

	/// <summary>
	/// The bar that is telling its listeners that its value was set.
	/// </summary>
	public static UIProgressBar current;

	public Action onChange;

	public float value
	{
		get { return mValue; }
		set
		{
			mValue = value;
			current = this;
			if (onChange != null)
				onChange();
			current = null;
		}
	}
}

public class UISlider : UIProgressBar
{
}
