/// <summary>
/// These are names for SoundManager.PlaySE.
/// </summary>
public static class SEName
{
    /// <summary>
    /// Rope plays this after each finished turn while the game is not over.
    /// </summary>
    public const string Coin = "coin";
    public const string Bomb = "bomb";
    public const string Count = "count";
    public const string Whistle = "whistle";
    public const string Hyun = "hyun";
    public const string Button = "button";
    /// <summary>
    /// Played by Player and by opening jumpers whose playSound is set.
    /// </summary>
    public const string Jump = "jump";
    public const string Hanauta = "hanauta";
    public const string Spot = "spot";
    /// <summary>
    /// The opening scene repeats this every 0.85 s while the characters walk.
    /// </summary>
    public const string FootStep = "foot_step";
    public const string InClime = "in_clime";
}
