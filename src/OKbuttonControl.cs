using UnityEngine;

/// <summary>
/// Returns to scene 0 from the game over screen.
/// </summary>
public class OKbuttonControl : MonoBehaviour {
	// Use this for initialization
	void Start () {
	    
	}
	// Update is called once per frame
	void Update () {
	    
	}
    public void OkBtnClick()
    {
        Time.timeScale = 1;
        Application.LoadLevel(0);
    }
}
