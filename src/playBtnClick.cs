using UnityEngine;

public class playBtnClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void playClick(){

		// Loads the scene at build index 1.
		Application.LoadLevel(1);
	}
}
