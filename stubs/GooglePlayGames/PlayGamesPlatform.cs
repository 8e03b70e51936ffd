// Stand-in for Google Play Games' PlayGamesPlatform: no Google account can be had here. Once
// activated it is the platform that Social answers through; sign-in succeeds unless a test
// sets refuseSignIn; a reported score is kept on its board, and the board is printed.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();

        /// <summary>Set only by a test's own call: the next sign-in fails.</summary>
        public bool refuseSignIn;

        bool signedIn;
        readonly Dictionary<string, long> boards = new Dictionary<string, long>();

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser
        {
            get { return this; }
        }

        public void Authenticate(Action<bool> callback)
        {
            signedIn = !refuseSignIn;
            Console.WriteLine(signedIn ? "[Play Games] signed in" : "[Play Games] sign-in failed");
            callback(signedIn);
        }

        /// <summary>Keeps the best score on the board; fails unless signed in.</summary>
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (signedIn)
            {
                boards[board] = Math.Max(score, boards.GetValueOrDefault(board));
                Console.WriteLine("[Play Games] score " + score + " reported to " + board);
            }
            callback(signedIn);
        }

        public void ShowLeaderboardUI(string board)
        {
            Console.WriteLine("[Play Games] leaderboard " + board + ": best " + boards[board]);
        }
    }
}
