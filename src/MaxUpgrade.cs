/*
 * Once the weapon chosen by itemSource reaches level 4, shows the max label and hides the upgrade
 * button.
 */
using UnityEngine;

public class MaxUpgrade : MonoBehaviour {
    /// <summary>
    /// 1 is the handgun, 2 the shotgun and 3 the M16; any other value does nothing.
    /// </summary>
    public int itemSource;
    public GameObject maxLbl,
                      btnUpgrade;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        switch (itemSource)
        {
            case 1:
                // Nothing here switches the label or button back, so the change stays for as long
                // as this object exists.
                if (PlayerPrefs.GetInt("handgun_level") >= 4)
                {
                    maxLbl.SetActive(true);
                    btnUpgrade.SetActive(false);
                }
                break;
            case 2:
                if (PlayerPrefs.GetInt("shotgun_level") >= 4)
                {
                    maxLbl.SetActive(true);
                    btnUpgrade.SetActive(false);
                }
                break;
            case 3:
                if (PlayerPrefs.GetInt("m16_level") >= 4)
                {
                    maxLbl.SetActive(true);
                    btnUpgrade.SetActive(false);
                }
                break;
            default:
                break;
        }
	}
}
