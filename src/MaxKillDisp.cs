using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved best kill count, read again every frame.
/// </summary>
public class MaxKillDisp : MonoBehaviour {
    public Text killText;
	// Use this for initialization
	void Start () {
        killText.text = PlayerPrefs.GetInt("high_score").ToString();
	}
	
	// Update is called once per frame
	void Update () {
        killText.text = PlayerPrefs.GetInt("high_score").ToString();
    }
}
