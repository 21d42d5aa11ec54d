/// <summary>
/// Track names for SoundManager.PlayBGM; the opening scene plays Main.
/// </summary>
public static class BGMName
{
    public const string Main = "main";
    public const string Result = "result";
}
