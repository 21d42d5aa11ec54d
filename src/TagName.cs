/// <summary>
/// This must match the Unity tag.
/// </summary>
public static class TagName 
{
    public const string Bomb = "Bomb";
}
