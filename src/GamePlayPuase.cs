/*
 * Pauses and resumes play by switching a panel and Time.timeScale together, and mirrors the result
 * in the static gamePause flag (1 running, 0 paused).
 */
using UnityEngine;
using UnityEngine.UI;

public class GamePlayPuase : MonoBehaviour {
    public GameObject pausePanel;
    public static int gamePause;
    // Use this for initialization
    void Start () {
	
	}
    void Awake()
    {
        // Time.timeScale is global and stays at its last value after a scene loads, so it is set
        // back to 1 here.
        Time.timeScale = 1;
        gamePause = 1;
    }
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            if (pausePanel.activeSelf)
            {
                pausePanel.SetActive(false);
                Time.timeScale = 1;
                gamePause = 1;
            }
            else {
                pausePanel.SetActive(true);
                Time.timeScale = 0;
                gamePause = 0;
            }
        }
    }
   public void ResumeGamePlay()
    {
        pausePanel.SetActive(false);
        Time.timeScale = 1;
        gamePause = 1;
    }
    public void ExitToMenu()
    {
        // Restored before loading scene 0, or the menu would start with time frozen.
        Time.timeScale = 1;
        Application.LoadLevel(0);
    }
}
