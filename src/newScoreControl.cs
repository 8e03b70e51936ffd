/*
 * Flashes a new high score banner with a sound for one second, once per component, when
 * ScoreManager's current points exceed the saved high_score. It stays silent while no high score
 * is saved (value 0) or while either of the other two banners is showing.
 */
using UnityEngine;

public class newScoreControl : MonoBehaviour {

	public GameObject newScoreActiveObj;
	public GameObject newStateActive;
	public GameObject stateUpActive;

	public GameObject sound;
	public Transform soundPoint;
	
	private bool firstCheck = true;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

		if (firstCheck && ScoreManager.GetHeadPoint () > PlayerPrefs.GetInt("high_score")&& PlayerPrefs.GetInt("high_score") != 0 && !newStateActive.activeSelf && !stateUpActive.activeSelf) {
			firstCheck = false;
			newScoreActiveObj.SetActive (true);
			GameObject soundEffect = (GameObject)Instantiate(sound , new Vector3(soundPoint.position.x,soundPoint.position.y), Quaternion.identity);
			Destroy(soundEffect,2);
			Invoke("setActiveFalse",1f);
		}


	}

	void setActiveFalse(){
		newScoreActiveObj.SetActive (false);
	}
}
