/*
 * Keeps a bunker's health, starting at 100, and lowers it whenever a zombie hand collider touches
 * it. It mirrors the health ratio on a slider and steps the animator through damage states until
 * the bunker sinks and is destroyed. The maintenance item script sets the static flag, and
 * FixedUpdate then refills health and schedules setFalse to clear the flag a second later.
 */
using UnityEngine;
using UnityEngine.UI;
public class BunkerControl : MonoBehaviour {

	public GameObject soundBite;
	public GameObject soundPoint;
	public static bool mantanceItemClick = false;

	private Animator anim;

	private float bunkerLive;
	private float currentBunkerLive;
	private float slideVal;

	public Slider slide;

	void Start () {
	
		anim = this.GetComponent<Animator>();

		bunkerLive = 100;
		currentBunkerLive = bunkerLive;



	}

	void FixedUpdate(){

		if (mantanceItemClick == true) {

			currentBunkerLive = bunkerLive;
			anim.SetTrigger("state0");
			// While the flag stays true, every fixed step repeats the refill and queues one more
			// setFalse call.
			Invoke("setFalse",1);

			slideVal = currentBunkerLive / bunkerLive;
			slide.normalizedValue = slideVal;
		}
	}

	void setFalse(){

		mantanceItemClick = false;

	}


	void OnTriggerEnter2D(Collider2D coll){
	

		if (coll.gameObject.tag == "zomHandLv1" || coll.gameObject.tag == "zomHandLv2" || coll.gameObject.tag == "zomHandLv3" || coll.gameObject.tag == "zomHandLv4") {
			int currentStat;
			GameObject bite = (GameObject)Instantiate(soundBite , new Vector3(soundPoint.transform.position.x,soundPoint.transform.position.y,soundPoint.transform.position.z), Quaternion.identity);
			Destroy(bite,2);

			switch(coll.gameObject.tag){
			
			case "zomHandLv1": currentStat = 1; break;
			case "zomHandLv2": currentStat = 2; break;
			case "zomHandLv3": currentStat = 3; break;
			case "zomHandLv4": currentStat = 4; break;
			default : currentStat = 1; break;
			
			}

			// Hand levels 1 to 4 cost 1 to 4 health per contact, so a level 4 hand takes 100 to
			// 96.
			currentBunkerLive = currentBunkerLive - currentStat;

			slideVal = currentBunkerLive / bunkerLive;
			slide.normalizedValue = slideVal;

			if(currentBunkerLive <0){
				this.gameObject.transform.Translate( new Vector3(0f,-10f,0f));
				anim.SetTrigger("state4");
				Invoke("removeBunker" ,0.5f);
			}
			else if(currentBunkerLive < (bunkerLive/4)){
				anim.SetTrigger("state3");
			}
			else if(currentBunkerLive < (bunkerLive /3)){
				anim.SetTrigger("state2");
			}
			else if(currentBunkerLive < (bunkerLive /1.5f)){
				anim.SetTrigger("state1");
			}
		}
	}

	void removeBunker(){

		Destroy (this.gameObject);
	}
}
