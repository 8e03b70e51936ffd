/*
 * Shows the saved maintenance item count, which is re-read from PlayerPrefs every frame. A click
 * with at least one item activates objActive, tells BunkerControl to repair through its static
 * flag and saves the count minus one.
 */
using UnityEngine;
using UnityEngine.UI;

public class mantanceItemClick : MonoBehaviour {

	public GameObject objActive;


	public Text ItemCountTxt;

	private int ItemCount;

	// Use this for initialization
	void Start () {

		ItemUpdate ();
	
	}
	
	// Update is called once per frame
	void Update () {
		ItemUpdate ();
	
	}

	public void mantanceClick(){
		if (ItemCount > 0) {

			objActive.SetActive (true);
			BunkerControl.mantanceItemClick = true;
			setPrefs ();
		}
	}

	void ItemUpdate(){
		ItemCount = PlayerPrefs.GetInt("mantance_item");
		ItemCountTxt.text = ItemCount.ToString();
	}

	void setPrefs(){
		
		ItemCount = ItemCount - 1;
		PlayerPrefs.SetInt ("mantance_item", ItemCount);

	}
}
