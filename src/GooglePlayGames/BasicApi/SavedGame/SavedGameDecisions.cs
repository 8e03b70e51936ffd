namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Receives both conflicting saves with their data; settle the conflict through
    /// resolver.ChooseMetadata.
    /// </summary>
    public delegate void ConflictCallback(IConflictResolver resolver,
        ISavedGameMetadata original, byte[] originalData,
        ISavedGameMetadata unmerged, byte[] unmergedData);

/// <summary>
/// Values are explicit integers, so keep them unchanged when editing.
/// </summary>
public enum ConflictResolutionStrategy
{
    /// <summary>
    /// Use the saved game with the longest playtime.
    /// </summary>
    // Autoresolve by picking the one with highest played time.
    UseLongestPlaytime = 0,

    /// <summary>
    /// Use the saved game data and metadata that were in the cloud
    /// before the save attempt.
    /// </summary>
    UseOriginal = 1,

    /// <summary>
    /// Use the saved game data and metadata that were passed to the save attempt.
    /// Note: Your game's SaveGame function will automatically be called again
    /// until the conflict is resolved.
    /// </summary>
    UseUnmerged = 2,
}
}
