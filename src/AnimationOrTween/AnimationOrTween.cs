/*
 * Enumerations for tween and animation components: which UI event triggers playback, which
 * direction it plays, and whether the target is enabled before playing or disabled after
 * finishing.
 */
namespace AnimationOrTween
{
[DoNotObfuscateNGUI]
public enum Trigger
{
	OnClick,
	OnHover,
	OnPress,
	OnHoverTrue,
	OnHoverFalse,
	OnPressTrue,
	OnPressFalse,
	OnActivate,
	OnActivateTrue,
	OnActivateFalse,
	OnDoubleClick,
	OnSelect,
	OnSelectTrue,
	OnSelectFalse,
};

[DoNotObfuscateNGUI]
[System.Flags]
public enum DisableCondition
{
	DoNotDisable = 0,
	DisableAfterReverse = -1,
	DisableAfterForward = 1,
}

[DoNotObfuscateNGUI]
public enum Direction
{
	Reverse = -1,
	Toggle = 0,
	Forward = 1,
}

[DoNotObfuscateNGUI]
public enum EnableCondition
{
	DoNothing = 0,
	EnableThenPlay = 1,
	IgnoreDisabledState = 2,
}
}
