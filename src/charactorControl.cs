/*
 * Tracks the soldier's health out of 300, shows it on a slider, drives the shooting animation and
 * ends the run when health runs out. Other scripts reach it through static members. playAnim sets
 * isShoot, which Update passes to the animator and then clears. healthItemClick is turned by
 * Update into a full refill.
 */
using UnityEngine;
using UnityEngine.UI;

public class charactorControl : MonoBehaviour {

	public GameObject soundBite;
	public GameObject soundPoint;

	public GameObject scoreScene;

	public static bool isShoot;
	private float playerLive;
	public Slider healthSlide;

	public static bool healthItemClick;
	
	private Animator anim;
	private float currentHealth;
	private float maxHealt = 300f;
	void Start () {
		currentHealth = maxHealt;
		anim = GetComponent<Animator> ();

	}
	
	// Update is called once per frame
	void Update () {
		if (healthItemClick == true) {
			currentHealth = maxHealt;
			healthItemClick = false;
		}
		// Recomputed every frame, so 150 health shows as 0.5.
		playerLive = currentHealth / maxHealt;
		healthSlide.normalizedValue = playerLive;

		if (isShoot == true) {
			anim.SetBool("isShoot" , isShoot);
			isShoot =false;
			Invoke ("animSpeedDown" , 0.5f);
		} else {
			
			anim.SetBool("isShoot" , isShoot);
		}

		// Stays true once reached, so the die trigger and a youDie call are queued each frame
		// until youDie destroys this object.
		if (currentHealth <= 0) {
			anim.SetTrigger("soldierDie");
			Invoke("youDie" , 1);
				}

	}

	void youDie(){

		scoreScene.SetActive (true);

		Destroy(this.gameObject);
	}

	void setItemclick(){

		healthItemClick = false;
	}

	public static void playAnim(bool shoot){

		isShoot = shoot;

	}

	public void animSpeedDown (){

	}

	void OnTriggerEnter2D(Collider2D coll){

		if (coll.gameObject.tag == "zomHandLv1" || coll.gameObject.tag == "zomHandLv2" || coll.gameObject.tag == "zomHandLv3" || coll.gameObject.tag == "zomHandLv4") {
			int currentStat;
			GameObject bite = (GameObject)Instantiate(soundBite , new Vector3(soundPoint.transform.position.x,soundPoint.transform.position.y,soundPoint.transform.position.z), Quaternion.identity);
			Destroy(bite,2);

			switch(coll.gameObject.tag){
				
			// Hand levels 1 to 4 cost 5, 10, 15 or 20 health per contact.
			case "zomHandLv1": currentStat = 5; break;
			case "zomHandLv2": currentStat = 10; break;
			case "zomHandLv3": currentStat = 15; break;
			case "zomHandLv4": currentStat = 20; break;
			default : currentStat = 10; break;
				
			}

			playerLive = playerLive - 0.1f;
			anim.SetTrigger("zomAttack");
			currentHealth = currentHealth - currentStat;

		}
	}

}
