namespace GoogleMobileAds.Api
{
    /// <summary>
// Represents a user's gender.
// </summary>
public enum Gender
{
    /// <summary>
    /// Gender is unknown.
    /// </summary>
    Unknown,

    /// <summary>
    /// Male gender.
    /// </summary>
    Male,

    /// <summary>
    /// Female gender.
    /// </summary>
    Female,
}
}
