/*
 * Counts the run's kills and coins in static fields that other scripts read and change.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour {
    static int headPoint;
        static int coinPoint;
	// Use this for initialization;
	void Awake () {
        Debug.Log("ScoreMG Awake");
        headPoint = 0;
        coinPoint = 0;
    }

    public static void SetHeadPoint()
    {
        headPoint++;
    }
    public static int GetHeadPoint()
    {
        return headPoint;
    }
    public static void SetCoinPoint()
    {
        // Each call adds 25, so 4 calls give 100 coins.
        coinPoint += 25;
    }
    public static int GetCoinPoint()
    {
        return coinPoint;
    }
}
