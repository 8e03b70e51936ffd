/*
 * Runs the same purchase flow for health items. BuyItem trades itemPrice saved coins for one saved
 * health item when the player can afford it, then closes the panel.
 */
using UnityEngine;

public class BuyHealthItem : MonoBehaviour
{
    public GameObject buyHealthItemPanel;
    public int itemPrice;
	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	}

    public void ShowHealthItemPanel()
    {
        buyHealthItemPanel.SetActive(true);
    }

    public void HideHealthItemPanel()
    {
        buyHealthItemPanel.SetActive(false);
    }

    public void BuyItem()
    {
        // A failed purchase changes no saved values; only the panel is hidden.
        if (PlayerPrefs.GetInt("total_coin") >= itemPrice)
        {
            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - itemPrice);
            PlayerPrefs.SetInt("health_item", PlayerPrefs.GetInt("health_item") + 1);
            HideHealthItemPanel();
        }
        else
        {
            HideHealthItemPanel();
        }
    }

}
