using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved coin total every frame.
/// </summary>
public class ShowCoinPointMenu : MonoBehaviour {
    public Text coinPoinTxt;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        coinPoinTxt.text = PlayerPrefs.GetInt("total_coin").ToString();
    }
}
