/*
 * Opens or closes a purchase panel. When the saved coin total covers itemPrice, it trades
 * itemPrice coins for one more saved ammo item, and the panel closes either way.
 */
using UnityEngine;

public class BuyAmmoItem : MonoBehaviour
{
    public GameObject buyAmmoItemPanel;
    public int itemPrice;


	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void ShowBuyAmmoItem()
    {
        buyAmmoItemPanel.SetActive(true);
    }

    public void HideBuyAmmoItem()
    {
        buyAmmoItemPanel.SetActive(false);
    }

    public void BuyItem()
    {
        // An equal balance is enough. With 100 coins and a price of 100, the purchase succeeds and
        // leaves 0.
        if (PlayerPrefs.GetInt("total_coin") >= itemPrice)
        {
            PlayerPrefs.SetInt("ammo_item", PlayerPrefs.GetInt("ammo_item") + 1);
            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - itemPrice);
            HideBuyAmmoItem();
        }
        else
        {
            buyAmmoItemPanel.SetActive(false);
        }
    }
}
