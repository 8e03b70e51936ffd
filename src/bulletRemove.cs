using UnityEngine;

public class bulletRemove : MonoBehaviour {
	public GameObject sound;
	// Use this for initialization
	void Start () {
		// Spawns the sound prefab once per bullet and destroys the copy after 2 seconds.
		GameObject hit = (GameObject)Instantiate (sound);
		Destroy (hit,2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D coll){

		// Only the "zombie1body" tag removes the bullet; every other trigger lets it pass through.
		if (coll.gameObject.tag == "zombie1body") {

			Destroy(this.gameObject);
		}
	}
}
