using UnityEngine;

public class buyCoinBtn : MonoBehaviour {

	public GameObject buyCoinPanel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Shows or hides the coin purchase panel from UI buttons.
	/// </summary>
	public void ShowPanel(){

		buyCoinPanel.SetActive(true);
	}

	public void HidePanel(){

		buyCoinPanel.SetActive(false);
	}
}
