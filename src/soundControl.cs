using UnityEngine;
using UnityEngine.UI;

public class soundControl : MonoBehaviour {

	public GameObject audioOn;
	public GameObject audioOff;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Any sound_on value other than 1, including a missing key, pauses all audio and shows the
		// off icon.
		if (PlayerPrefs.GetInt ("sound_on") == 1) {	
						AudioListener.pause = false;
								
						audioOff.SetActive (false);
						audioOn.SetActive (true);
				} else {
						AudioListener.pause = true;
						
						audioOff.SetActive (true);
						audioOn.SetActive (false);
				}

	}
}
