using UnityEngine;

/// <summary>
/// Opens the buy coin panel.
/// </summary>
public class addcoin : MonoBehaviour {

    public GameObject buyCoinPanel;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
    public void ShowPanel()
    {
        buyCoinPanel.SetActive(true);
    }
}
