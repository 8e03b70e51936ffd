using System;

namespace GooglePlayGames.BasicApi
{
    /// <summary>An EventHandler that takes an invitation.</summary>
public delegate void InvitationReceivedDelegate(
    Multiplayer.Invitation invitation,
    bool shouldAutoAccept);
}
