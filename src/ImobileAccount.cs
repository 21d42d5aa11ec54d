// プロアドネットワークの管理画面で、スポットIDを作ったあと
// ここに書いてください。

public static class ImobileAccount
{
    /// <summary>
    /// Publisher and media identifiers for the ad network account.
    /// </summary>
    public const string PUBLISHER_ID = "YOUR_PUBLISHER_ID";
    public const string MEDIA_ID = "YOUR_MEDIA_ID";
    /// <summary>
    /// One spot identifier per ad format: banner, icon, interstitial and rectangle.
    /// </summary>
    public const string BANNER_SPOT_ID = "YOUR_BANNER_SPOT_ID";
    public const string ICON_SPOT_ID = "YOUR_ICON_SPOT_ID";
    public const string INTERSTITIAL_SPOT_ID = "YOUR_INTERSTITIAL_SPOT_ID";
    public const string RECTANGLE_SPOT_ID = "YOUR_RECTANGLE_SPOT_ID";
}
