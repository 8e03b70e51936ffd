using UnityEngine;

/// <summary>
/// Logs the gameplay screen view once per scene load.
/// </summary>
public class GoogleAnalysisGamePlay : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	void Awake(){
		// Skipped when no analytics instance exists in the scene.
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("gameplay");
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
