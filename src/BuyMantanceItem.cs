/*
 * Toggles its panel. When total_coin is at least itemPrice, it adds one to the saved mantance_item
 * count and subtracts the price before hiding the panel.
 */
using UnityEngine;

public class BuyMantanceItem : MonoBehaviour
{
    public GameObject mantanceItemPanel;
    public int itemPrice;
	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	}

    public void ShowMantanceItemPanel()
    {
        mantanceItemPanel.SetActive(true);
    }

    public void HideMantanceItemPanel()
    {
        mantanceItemPanel.SetActive(false);
    }

    public void BuyItem()
    {
        if (PlayerPrefs.GetInt("total_coin") >= itemPrice)
        {
            PlayerPrefs.SetInt("mantance_item", PlayerPrefs.GetInt("mantance_item") + 1);
            // Both keys are read from PlayerPrefs at call time, so each click checks the current
            // balance.
            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - itemPrice);
            HideMantanceItemPanel();
        }
        else
        {
            HideMantanceItemPanel();
        }
    }
}
