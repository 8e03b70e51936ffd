/*
 * Shows the end-of-run results one at a time, plays a sound with each, and saves the run's totals
 * to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverControl : MonoBehaviour {
    public GameObject soundFxGameOver;
    public GameObject HeadPointLabel,
    CoinLabel,
    HeadPoint,
    CoinPoint,
    OkBtn;

    public Text coinText, headPointText;
    private bool showUp;
    // Use this for initialization
    void Start () {
	
	}
    /// <summary>
    /// Runs once when the object is created, so the run's coins are added to the saved total_coin
    /// once per object, before any of the reveal steps.
    /// </summary>
    void Awake()
    {
        coinText.text = " = " + ScoreManager.GetCoinPoint();
        headPointText.text = " = " + ScoreManager.GetHeadPoint();
        PlayerPrefs.SetInt("total_coin", PlayerPrefs.GetInt("total_coin") + ScoreManager.GetCoinPoint());
        showUp = true;
    }
	// Update is called once per frame
	void Update () {
        // showUp limits this to the first active frame; clearing it stops a new sound and a new
        // showHead call from being scheduled on every later frame.
        if (gameObject.activeSelf && showUp) {

            GameObject fx = (GameObject)Instantiate(soundFxGameOver);
            Destroy(fx, 2);
            showUp = false;

            Invoke("showHead", 1);

        }
	}
    /// <summary>
    /// Begins a chain in which each step reveals one element and schedules the next 0.5 s later:
    /// head count, its label, coin count, coin label, then the OK button.
    /// </summary>
    void showHead()
    {
        GameObject fx = (GameObject)Instantiate(soundFxGameOver);
        Destroy(fx, 2);
        HeadPoint.SetActive(true);
        Invoke("showHeadLabel", 0.5f);
    }
    void showHeadLabel()
    {
        GameObject fx = (GameObject)Instantiate(soundFxGameOver);
        Destroy(fx, 2);
        HeadPointLabel.SetActive(true);
        Invoke("showCoin", 0.5f);
    }
    void showCoin()
    {
        GameObject fx = (GameObject)Instantiate(soundFxGameOver);
        Destroy(fx, 2);
        CoinPoint.SetActive(true);
        Invoke("showCoinLabel", 0.5f);
    }
    void showCoinLabel()
    {
        GameObject fx = (GameObject)Instantiate(soundFxGameOver);
        Destroy(fx, 2);
        CoinLabel.SetActive(true);
        Invoke("showBtn", 0.5f);
    }
    void showBtn()
    {
        // A stored value of 0 counts as unset, so the first finished run always records its score;
        // after that the value only goes up.
        if (PlayerPrefs.GetInt("high_score") < ScoreManager.GetHeadPoint() || PlayerPrefs.GetInt("high_score") == 0) {
            PlayerPrefs.SetInt("high_score", ScoreManager.GetHeadPoint());
        }
        if (PlayerPrefs.GetInt("high_state") < GM.getStat() || PlayerPrefs.GetInt("high_state") == 0)
        {
            PlayerPrefs.SetInt("high_state", GM.getStat());
        }
        // The kill total grows by this run's head count, not by GM's zomCount.
        PlayerPrefs.SetInt("total_zombie_kill", PlayerPrefs.GetInt("total_zombie_kill") + ScoreManager.GetHeadPoint());
        GameObject fx = (GameObject)Instantiate(soundFxGameOver);
        Destroy(fx, 2);
        OkBtn.SetActive(true);
    }
}
