using System;

namespace GooglePlayGames
{
    /// <summary>A delegate that takes a progress value and calls a callback.</summary>
    internal delegate void ReportProgress(string id,
    double progress,
    Action<bool> callback);
}
