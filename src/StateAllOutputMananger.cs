/*
 * Every frame, shows the current stage and its kill target from GM, and plays a stage-up effect
 * and sound when the stage changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class StateAllOutputMananger : MonoBehaviour {
    public Text stateText;
    public Text nextstatePointText;   
    public GameObject nextSteteEffect;
    public GameObject sound;
    public Transform soundPoint;
    /// <summary>
    /// Starts at 1 so that reaching stage 1 does not trigger the stage-up effect.
    /// </summary>
    int currentState = 1;

	// Use this for initialization
	void Start () {
        currentState = 1;

    }

    void Awake()
    {
        currentState = 1;
    }

    // Update is called once per frame
    void Update () {
        stateText.text = "Stage " + GM.getStat();
        nextstatePointText.text = GM.GetStatePoint().ToString() + " Kill";
        if (GM.getStat() != currentState)
        {
            
            nextSteteEffect.SetActive(true);
            currentState = GM.getStat();
            // The two-argument Vector3 sets z to 0; the sound object is destroyed after 5 s.
            GameObject fx = (GameObject)Instantiate(sound, new Vector3(soundPoint.position.x, soundPoint.position.y), Quaternion.identity);
            Destroy(fx, 5);
            // The effect is hidden 2 s later. A second stage change within that time schedules a
            // second hide.
            Invoke("setActiveFalse", 2);
        }
      
	}
    void setActiveFalse()
    {
        nextSteteEffect.SetActive(false);
    }
}
