using UnityEngine;

public class BuyCoinSucces1 : MonoBehaviour
{
    public GameObject buyCoinPanel;
	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	}

    public void BuyCoin()
    {
        // Adds 50000 coins; a missing key starts from 0.
        PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") + 50000);
        buyCoinPanel.SetActive(false);
    }

}
