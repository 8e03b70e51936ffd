using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved ammo item count every frame.
/// </summary>
public class MenuAmmoItem : MonoBehaviour {
    public Text menuAmmoCountTxt;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        menuAmmoCountTxt.text = PlayerPrefs.GetInt("ammo_item").ToString();
    }
}
