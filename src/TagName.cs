/// <summary>
/// This must match the Unity tag; OpeningJumperTrigger compares the same text literally.
/// </summary>
public static class TagName 
{
    public const string Bomb = "Bomb";
}
