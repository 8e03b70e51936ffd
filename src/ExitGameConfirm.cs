using UnityEngine;

/// <summary>
/// Escape toggles the exit confirmation panel, so a second press closes it again.
/// </summary>
public class ExitGameConfirm : MonoBehaviour {
    public GameObject ExitConfirmPanel;
    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // GetKeyDown is true for one frame only, so holding Escape does not flicker the panel.
        if (Input.GetKeyDown(KeyCode.Escape)) {
            if (ExitConfirmPanel.activeSelf) {
                ExitConfirmPanel.SetActive(false);
            }
            else {
                ExitConfirmPanel.SetActive(true);
            }
        }
    }
}
