using System;



namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Read-only description of a saved game. TotalTimePlayed is the value the UseLongestPlaytime
    /// strategy compares, and IsOpen tells whether the file is currently open.
    /// </summary>
    public interface ISavedGameMetadata
{
    /// <summary>
    /// Gets a value indicating whether the saved game is open.
    /// </summary>
    /// <returns><c>true</c>, if open was ised, <c>false</c> otherwise.</returns>
    bool IsOpen { get; }

    /// <summary>
    /// Gets the name of the file associated with the saved game.
    /// </summary>
    /// <value>The file name.</value>
    string Filename { get; }

    /// <summary>
    /// Gets the description for the saved game.
    /// </summary>
    /// <value>The description.</value>
    string Description { get; }

    /// <summary>
    /// Gets the cover image URL.
    /// </summary>
    /// <value>The cover image URL.</value>
    string CoverImageURL { get; }

    /// <summary>
    /// Gets the total time played.
    /// </summary>
    /// <value>The total time played.</value>
    TimeSpan TotalTimePlayed { get; }

    /// <summary>
    /// Gets the last modified timestamp.
    /// </summary>
    /// <value>The last modified timestamp.</value>
    DateTime LastModifiedTimestamp { get; }
}
}
