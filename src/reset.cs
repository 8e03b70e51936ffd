using UnityEngine;

public class reset : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void resetBtn(){

		// Setting first_run to 0 marks the game as not yet run.
		PlayerPrefs.SetInt ("first_run", 0);
	}
}
