/*
 * Runs a countdown on reloadText each time the object is active and armed, showing 3, then 2, 1
 * and 0 a second apart.
 */
using UnityEngine;
using UnityEngine.UI;

public class reloadItem : MonoBehaviour {

	public Text reloadText;
	public GameObject objActive;
	private int reloadCount;


	private bool nowActive = true;
	// Use this for initialization
	void Start () {
	
	}

	void Awake(){
		reloadCount = 3;

	}
	// Update is called once per frame
	void Update () {

		if (this.gameObject.activeSelf && nowActive) {
			reloadCount = 3;
			reloadText.text = ""+reloadCount;

			Invoke("ReloadItm" , 1);
			nowActive = false;

				}
	}

	void ReloadItm(){
	
		reloadCount--;
		if (reloadCount >= 0) {
			reloadText.text = "" + reloadCount;
			
			Invoke ("ReloadItm", 1);
				} else {
						// At -1, four seconds in, this hides objActive and rearms the countdown
						// for the next activation.
						objActive.SetActive (false);
						nowActive = true;
				}
	
	}
}
