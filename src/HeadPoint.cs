using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows this run's kill count every frame.
/// </summary>
public class HeadPoint : MonoBehaviour {
    public Text headpointTxt;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        headpointTxt.text = ScoreManager.GetHeadPoint().ToString();
	}
}
