/*
 * Signs the user in to Google Play Games, posts the saved high score, then opens the leaderboard.
 */
using UnityEngine;

using GooglePlayGames;

public class LeaderBoard : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Makes Google Play Games the handler behind Social, which ShowLeaderBoard depends on.
        PlayGamesPlatform.Activate();

    }
	
	// Update is called once per frame
	void Update () {
	
	}
    public void ShowLeaderBoard()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if(success)
            {
                Debug.Log("Login succes");
                string board = "YOUR_LEADERBOARD_ID";
                int score = PlayerPrefs.GetInt("high_score");
                // Both callbacks are asynchronous; the leaderboard UI opens only after sign-in and
                // the score post have both succeeded.
                Social.ReportScore(score, board , (bool postleadSuccess)=> {
                    if(postleadSuccess)
                    {
                        Debug.Log("post score success");
                         PlayGamesPlatform.Instance.ShowLeaderboardUI(board);
                    }
                    else
                    {
                        Debug.Log("post score failer");
                    }
                });
            }
            else
            {
                Debug.Log("Login failer");
            }
        });
    }
}
