using UnityEngine;

/// <summary>
/// Buttons on the exit panel: one quits the application, the other only hides the panel.
/// </summary>
public class ExitGame : MonoBehaviour {
    public GameObject ExitPanel;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
    /// <summary>
    /// Application.Quit has no effect in the editor; it only closes a built player.
    /// </summary>
    public void ExitGameClick() {
        Application.Quit();
    }
    public void HidePanel() {
        ExitPanel.SetActive(false);
    }
}
