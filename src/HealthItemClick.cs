/*
 * Shows the saved health item count and spends one item per click while the count is above zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealthItemClick : MonoBehaviour {
    public GameObject objActive;
    public Text healthTxt;
    int healthCount;

	// Use this for initialization
	void Start () {
        setHealthItem();
	}
	
	// Update is called once per frame
	void Update () {
        // The count is read again from PlayerPrefs each frame, so changes made elsewhere show up
        // here.
        setHealthItem();
    }
    void setHealthItem()
    {
        healthCount = PlayerPrefs.GetInt("health_item");
        healthTxt.text = healthCount.ToString();
    }
    void setPrefs()
    {
        healthCount--;
        PlayerPrefs.SetInt("health_item", healthCount);
    }
    public void healthItemclick()
    {
        // At zero a click does nothing; otherwise it shows objActive, sets the charactorControl
        // flag and saves the count minus one.
        if (healthCount > 0)
        {
            objActive.SetActive(true);
            charactorControl.healthItemClick = true;
            setPrefs();
        }
    }
}
