namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
/// The outcome of a select UI operation.
/// This is used by the SavedGame service and the TurnBasedMultiplayer service.
/// </summary>
public enum SelectUIStatus
{
    /// <summary>
    /// Success is positive and failures negative, but failure numbers differ from
    /// SavedGameRequestStatus, so never convert by value.
    /// </summary>
    SavedGameSelected = 1,

    /// <summary>
    /// The user dismissed the UI without choosing.
    /// </summary>
    UserClosedUI = 2,

    /// <summary>
    /// The attempt to get a game failed because of an internal error.
    /// </summary>
    InternalError = -1,

    /// <summary>
    /// The attempt to get a game failed because a timeout has occurred.
    /// </summary>
    TimeoutError = -2,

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
