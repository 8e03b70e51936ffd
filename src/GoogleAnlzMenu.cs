using UnityEngine;

/// <summary>
/// Logs the main menu screen view once per scene load.
/// </summary>
public class GoogleAnlzMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void Awake(){
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("Main Menu");
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
