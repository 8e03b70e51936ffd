using UnityEngine;
using UnityEngine.UI;

public class CoinPoint : MonoBehaviour
{
    public Text coinPoinTxt;

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Set every frame so the label follows the current coin value.
        coinPoinTxt.text = ScoreManager.GetCoinPoint().ToString();
	}
}
