namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
/// Direct the opening of a game to balance between speed and freshness.
/// </summary>
public enum DataSource
{
    /// <summary>
    /// The service will give back a cached copy of the game if it is available.
    /// It may fall back to the network to open a copy if no readable cached
    /// version is available.
    /// </summary>
    ReadCacheOrNetwork= 0,

    /// <summary>
    /// The SavedGame service will go to Drive for the latest copy.  The data will still be written
    /// to cache.
    /// </summary>
    ReadNetworkOnly = 1,
}
}
