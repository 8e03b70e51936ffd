// Stand-in for Google Play Games' basic API types that the plug-in's files in src/ name
// (Invitation, TurnBasedMatch, OnStateLoadedListener): the game uses no multiplayer or saved
// state, so they carry nothing.
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }

    public class TurnBasedMatch
    {
    }
}

namespace GooglePlayGames.BasicApi
{
    public interface OnStateLoadedListener
    {
    }
}
