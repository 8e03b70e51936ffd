using GooglePlayGames.BasicApi;

namespace GooglePlayGames.Native
{
    /// <summary>
    /// Slot-based state storage; both calls report completion through the listener instead of
    /// returning a result.
    /// </summary>
    internal interface AppStateClient
{
    /// <summary>
    /// Loads the state.
    /// </summary>
    /// <param name="slot">The slot to load state from.</param>
    /// <param name="listener">Listener for the completion callback.</param>
    void LoadState(int slot, OnStateLoadedListener listener);

    /// <summary>
    /// Updates the state.
    /// </summary>
    /// <param name="slot">Slot to write the state to.</param>
    /// <param name="data">The state data.</param>
    /// <param name="listener">Listener for the completion callback.</param>
    void UpdateState(int slot, byte[] data, OnStateLoadedListener listener);
}
}
