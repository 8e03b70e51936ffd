namespace GoogleMobileAds.Api
{
    /// <summary>
// Represents the positions where a banner ad will appear in the view.
// </summary>
public enum AdPosition
{
    /// <summary>
    /// Represents the top of the screen.
    /// </summary>
    Top = 0,

    /// <summary>
    /// Represents the bottom of the screen.
    /// </summary>
    Bottom = 1,
}
}
