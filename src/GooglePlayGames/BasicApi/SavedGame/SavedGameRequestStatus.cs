namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
/// The outcome of an attempt to open or save a game.
/// </summary>
public enum SavedGameRequestStatus
{
    /// <summary>
    /// We have successfully opened the requested game.
    /// </summary>
    Success = 1,

    /// <summary>
    /// The attempt to get a game failed because a timeout has occurred.
    /// </summary>
    TimeoutError = -1,

    /// <summary>
    /// The attempt to get a game failed because of an internal error.
    /// </summary>
    InternalError = -2,

    /// <summary>
    /// The operation failed due to an authentication error.
    /// </summary>
    AuthenticationError = -3,

    /// <summary>
    /// The operation failed due to a bad input that cannot be corrected on retry.
    /// (for example: bad file name.)
    /// </summary>
    BadInputError = -4,
}
}
