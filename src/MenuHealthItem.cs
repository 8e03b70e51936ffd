using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved health item count every frame.
/// </summary>
public class MenuHealthItem : MonoBehaviour {

    public Text menuHealthText;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        menuHealthText.text = PlayerPrefs.GetInt("health_item").ToString();
    }
}
