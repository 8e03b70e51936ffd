using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved best stage, read again every frame.
/// </summary>
public class MaxStageDisp : MonoBehaviour {
    public Text stageText;
	// Use this for initialization
	void Start () {
        stageText.text = PlayerPrefs.GetInt("high_state").ToString();
	}
	
	// Update is called once per frame
	void Update () {
        stageText.text = PlayerPrefs.GetInt("high_state").ToString();
    }
}
