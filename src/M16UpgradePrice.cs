/*
 * Shows the M16's next upgrade price every frame, based on the saved m16_level.
 */
using UnityEngine;
using UnityEngine.UI;

public class M16UpgradePrice : MonoBehaviour {
    public Text priceUpgrade;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        switch (PlayerPrefs.GetInt("m16_level"))
        {
            case 1:
                priceUpgrade.text = "5000";
                break;
            case 2:
                priceUpgrade.text = "10000";
                break;
            case 3:
                priceUpgrade.text = "30000";
                break;
            case 4:
                // Level 4 is the maximum, so no price is shown; any other level leaves the text as
                // it was.
                priceUpgrade.text = "";
                break;
            default:
                break;
        }
	}

}
