using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved mantance_item count every frame.
/// </summary>
public class MenuMantanceItem : MonoBehaviour {
    public Text menuMantanceText;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        menuMantanceText.text = PlayerPrefs.GetInt("mantance_item").ToString();
    }
}
