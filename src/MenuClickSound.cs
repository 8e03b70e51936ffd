using UnityEngine;

/// <summary>
/// Plays a one-shot click sound.
/// </summary>
public class MenuClickSound : MonoBehaviour {
    public GameObject sound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void clickSound()
    {
        GameObject fx = (GameObject)Instantiate(sound);
        // Removed after 1 s, so clips longer than that are cut off.
        Destroy(fx, 1);
    }
}
