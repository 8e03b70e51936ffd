using UnityEngine;

/// <summary>
/// Flips the saved sound setting between 1 and 0.
/// </summary>
public class SoundOnOff : MonoBehaviour 
{
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SoundSwape()
	{
		// Any value other than 1, a missing key included, turns sound on.
		if (PlayerPrefs.GetInt("sound_on") == 1) 
        {
			PlayerPrefs.SetInt("sound_on", 0);
		}
		else 
		{
			PlayerPrefs.SetInt("sound_on", 1);
        }
	}
}
