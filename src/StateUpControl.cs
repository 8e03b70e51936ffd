using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the next stage's kill target while this object is active.
/// </summary>
public class StateUpControl : MonoBehaviour {
    public Text stateText;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Update only runs on active objects, so this check is always true here.
        if (gameObject.activeSelf)
        {
            stateText.text = "Next stage " + GM.GetStatePoint() + " Kill ";
        }
	}
}
