/*
 * Flashes a new stage banner with a sound for one second, at most once, when GM's current stage
 * passes the saved high_state. A saved value of 0, or either of the other banners being visible,
 * holds it back until a later frame's check.
 */
using UnityEngine;

public class newStateControl : MonoBehaviour {
	
	public GameObject stateActiveObj;
	public GameObject newScoreActive;
	public GameObject stateUpActive;

	public GameObject sound;
	public Transform soundPoint;
	
	private bool firstCheck = true;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (firstCheck && GM.getStat() > PlayerPrefs.GetInt("high_state") && PlayerPrefs.GetInt("high_state")!=0 && !newScoreActive.activeSelf && !stateUpActive.activeSelf) {

			stateActiveObj.SetActive(true);
			firstCheck = false;
			GameObject soundEffect = (GameObject)Instantiate(sound , new Vector3(soundPoint.position.x,soundPoint.position.y), Quaternion.identity);
			Destroy(soundEffect,2);
			 Invoke("activeFalse",1f);
		}
		else{
		
		}
		
	}

	void activeFalse(){

		stateActiveObj.SetActive (false);

	}
}
