namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Given to ConflictCallback; pass one of the two metadata objects it received.
    /// </summary>
    public interface IConflictResolver
{
    /// <summary>
    /// Chooses the metadata for the saved game as the source of truth, updates the game data and tries to commit the save update.
    /// </summary>
    /// <param name="chosenMetadata">Chosen metadata. an object implementing ISavedGameMetadata.</param>
    void ChooseMetadata(ISavedGameMetadata chosenMetadata);
}
}
