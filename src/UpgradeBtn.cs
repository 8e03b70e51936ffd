/*
 * Spends saved coins to raise the saved level of one weapon by one step, up to level 4, and writes
 * the new ammo and max ammo for that level. The weapon is chosen by upgradeSource: 1 handgun, 2
 * shotgun, 3 M16.
 */
using UnityEngine;

public class UpgradeBtn : MonoBehaviour {
    /// <summary>
    /// Set per button; any value other than 1, 2 or 3 makes a click do nothing.
    /// </summary>
    public int upgradeSource;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	 

    }
    public void UpgradeClick()
    {
        // The same costs apply to each weapon: 5000 for level 1 to 2, 10000 for level 2 to 3, and
        // 30000 for level 3 to 4. These match the prices shown by the price display scripts.
        switch (upgradeSource)
        {
            //handgun
            case 1:
                switch (PlayerPrefs.GetInt("handgun_level"))
                {
                    case 1:
                        // If there are too few coins, nothing changes and no message is shown.
                        if (PlayerPrefs.GetInt("total_coin") >= 5000)
                        {
                            PlayerPrefs.SetInt("handgun_level", 2);
                            // The ammo values replace the stored ones rather than add to them, so
                            // ammo left from before is lost.
                            PlayerPrefs.SetInt("handgun_ammo", 300);
                            PlayerPrefs.SetInt("handgun_max_ammo" , 700);
                            // The coin total is read again here, after the check; no other code
                            // runs in between, so the subtraction cannot take it below zero.
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 5000);
                        }
                        else
                        {
                        }
                        break;
                    case 2:
                        if (PlayerPrefs.GetInt("total_coin") >= 10000)
                        {
                            PlayerPrefs.SetInt("handgun_level", 3);
                            PlayerPrefs.SetInt("handgun_ammo", 500);
                            PlayerPrefs.SetInt("handgun_max_ammo", 1000);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 10000);
                        }
                        else
                        {
                        }
                        break;
                    case 3:
                        if (PlayerPrefs.GetInt("total_coin") >= 30000)
                        {
                            PlayerPrefs.SetInt("handgun_level", 4);
                            PlayerPrefs.SetInt("handgun_ammo", 1000);
                            PlayerPrefs.SetInt("handgun_max_ammo", 1500);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 30000);
                        }
                        else
                        {
                        }
                        // At level 4 or higher, or at a level never seeded, none of these cases
                        // matches and the click does nothing.
                        break;
                    default:
                        break;
                }
                break;
           
            //shotgun

            case 2:
                switch (PlayerPrefs.GetInt("shotgun_level"))
                {
                    case 1:
                        // Example: with 12000 coins at shotgun level 1, this branch sets level 2,
                        // ammo 50 and max 70, and leaves 7000 coins.
                        if (PlayerPrefs.GetInt("total_coin") >= 5000)
                        {
                            PlayerPrefs.SetInt("shotgun_level", 2);
                            PlayerPrefs.SetInt("shotgun_ammo", 50);
                            PlayerPrefs.SetInt("shotgun_max_ammo", 70);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 5000);
                        }
                        else
                        {
                        }
                        break;
                    case 2:
                        // Example: with 12000 coins at shotgun level 2, this branch sets level 3,
                        // ammo 75 and max 100, and leaves 2000 coins.
                        if (PlayerPrefs.GetInt("total_coin") >= 10000)
                        {
                            PlayerPrefs.SetInt("shotgun_level", 3);
                            PlayerPrefs.SetInt("shotgun_ammo", 75);
                            PlayerPrefs.SetInt("shotgun_max_ammo", 100);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 10000);
                        }
                        else
                        {
                        }
                        break;
                    case 3:
                        // A shotgun at level 3 needs at least 30000 coins; with 29999 nothing
                        // changes.
                        if (PlayerPrefs.GetInt("total_coin") >= 30000)
                        {
                            PlayerPrefs.SetInt("shotgun_level", 4);
                            PlayerPrefs.SetInt("shotgun_ammo", 100);
                            PlayerPrefs.SetInt("shotgun_max_ammo", 150);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 30000);
                        }
                        else
                        {
                        }
                        break;
                    default:
                        break;
                }
                break;
           //m16
            case 3:
                switch (PlayerPrefs.GetInt("m16_level"))
                {
                    case 1:
                        // The M16 level 2 values (ammo 150, max 250) follow the starting values of
                        // 100 and 200 set by ResourceManager.
                        if (PlayerPrefs.GetInt("total_coin") >= 5000)
                        {
                            PlayerPrefs.SetInt("m16_level", 2);
                            PlayerPrefs.SetInt("m16_ammo",150);
                            PlayerPrefs.SetInt("m16_max_ammo", 250);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 5000);
                        }
                        else
                        {
                        }
                        break;
                    case 2:
                        if (PlayerPrefs.GetInt("total_coin") >= 10000)
                        {
                            PlayerPrefs.SetInt("m16_level", 3);
                            PlayerPrefs.SetInt("m16_ammo", 200);
                            PlayerPrefs.SetInt("m16_max_ammo", 300);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 10000);
                        }
                        else
                        {
                        }
                        break;
                    case 3:
                        if (PlayerPrefs.GetInt("total_coin") >= 30000)
                        {
                            // Level 4 is the highest. MaxUpgrade sees this value and hides the
                            // upgrade button.
                            PlayerPrefs.SetInt("m16_level", 4);
                            PlayerPrefs.SetInt("m16_ammo", 250);
                            PlayerPrefs.SetInt("m16_max_ammo", 500);
                            PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") - 30000);
                        }
                        else
                        {
                        }
                        break;
                    default:
                        break;
                }
                break;
                
            default:
                break;
        }
    }
}
