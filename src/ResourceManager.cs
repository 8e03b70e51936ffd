/*
 * Seeds every saved setting with its starting value the first time the game runs.
 */
using UnityEngine;

public class ResourceManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
        
        // GetInt returns 0 for a missing key, so this is true only until SetPrefs stores first_run
        // = 1.
        if (PlayerPrefs.GetInt("first_run") == 0) {
            SetPrefs();

        }
    }
	void Awake()
    {
       
    }
    void SetPrefs()
    {
        PlayerPrefs.SetInt("total_coin", 15000);
        PlayerPrefs.SetInt("total_headpoint", 0);
        PlayerPrefs.SetInt("handgun_ammo",300);
        PlayerPrefs.SetInt("handgun_max_ammo", 500);
        PlayerPrefs.SetInt("shotgun_ammo", 25);
        PlayerPrefs.SetInt("shotgun_max_ammo", 50);
        PlayerPrefs.SetInt("m16_ammo", 100);
        PlayerPrefs.SetInt("m16_max_ammo" , 200);
        PlayerPrefs.SetInt("health_item", 3);
        PlayerPrefs.SetInt("ammo_item", 3);
        PlayerPrefs.SetInt("mantance_item", 3);
        PlayerPrefs.SetInt("handgun_level", 1);
        PlayerPrefs.SetInt("shotgun_level", 1);
        PlayerPrefs.SetInt("m16_level", 1);
        PlayerPrefs.SetInt("sound_on",1);
        PlayerPrefs.SetInt("first_run", 1);
        PlayerPrefs.SetInt("player_live", 50);
        // High score and high stage start at 0, which GameOverControl treats as not yet set.
        PlayerPrefs.SetInt("high_score", 0);
        PlayerPrefs.SetInt("high_state", 0);
        PlayerPrefs.SetInt("total_zombie_kill", 0);
    }

}
