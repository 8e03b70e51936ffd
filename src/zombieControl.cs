/*
 * Controls one zombie: it moves along local x each frame, loses health from bullet triggers using
 * damage read from saved weapon levels, turns at direction markers, attacks soldiers and bunkers
 * it touches, and drops coins on death. moveTemp holds the walking speed so move() can restore it
 * after pauses.
 */
using UnityEngine;
public class zombieControl : MonoBehaviour {

	private Animator anim;
	public GameObject coin;
	public Transform coinPoint;

	private float moveWay;
	public int zombieLive;
	public float moveSpeed;
	float moveDirect = 0.01f;

	bool zomDie;

	float moveTemp;

	int currentStat = 1;

	int handgun_power;
	int shotgun_power;
	int m16_power;

	float animSpeed;

	bool checkWay;
	bool getCoin;

	// Use this for initialization
	void Start () {
		// A level outside 1-4, including the default 0 for a missing key, leaves the power at 0,
		// so that bullet deals no damage.
		switch (PlayerPrefs.GetInt("handgun_level"))
		{
		case 1:
			handgun_power=50;
			break;
		case 2:
			handgun_power=70;
			break;
		case 3:
			handgun_power=80;
			break;
		case 4:
			handgun_power=90;
			break;
		}
		
		switch (PlayerPrefs.GetInt("shotgun_level"))
		{
		case 1:
			shotgun_power=105;
			break;
		case 2:
			shotgun_power=135;
			break;
		case 3:
			shotgun_power=150;
			break;
		case 4:
			shotgun_power=200;
			break;
		}

		switch (PlayerPrefs.GetInt ("m16_level"))
		{
		case 1:
			m16_power=80;
			break;
		case 2:
			m16_power=85;
			break;
		case 3:
			m16_power=100;
			break;
		case 4:
			m16_power=110;
			break;
		}

		anim = GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {

		// A gamePause of 0 freezes the zombie; any other value moves it moveSpeed units per frame.
		if (GamePlayPuase.gamePause == 0)
		{
			gameObject.transform.Translate (new Vector3 (0, 0, 0));
		}else{
			gameObject.transform.Translate (new Vector3 (moveSpeed, 0, 0));
		}

		// Speed-up needs a direction marker first; e.g. moveWay -1 turns speed -0.02 into -0.021
		// and animation speed 2.1.
		if(currentStat!=GM.GetStatePoint()&&checkWay)
		{
			currentStat=GM.GetStatePoint ();
			moveSpeed += 0.001f*moveWay;
			moveTemp = moveSpeed;
			animSpeed =Mathf.Abs(moveSpeed)*100;
			anim.speed = animSpeed;
		}

		if (zomDie) 
		{
			moveSpeed=0;
			anim.SetTrigger("zomDie");
		}

	}




	/// <summary>
	/// Raises the trigger enter2 d event.
	/// </summary>
	/// <param name="coll">Coll.</param>
	void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.gameObject.tag=="m16bullet"||coll.gameObject.tag=="shotgunbullet"||coll.gameObject.tag=="handgunbullet")
		{
			anim.SetTrigger("zomShock");
			moveSpeed = 0;

			// Walking resumes after 0.2 s, when move() restores moveTemp.
			Invoke("move",0.2f);

			if (coll.gameObject.tag=="handgunbullet")
			{

				zombieLive -= handgun_power;
			}
			else if(coll.gameObject.tag=="shotgunbullet")
			{
				zombieLive -= shotgun_power;
				// Knockback is moveDirect*-100, e.g. 0.01 gives -1 unit along x.
				gameObject.transform.Translate(new Vector3(moveDirect*-100,0,0));
			}
			else if(coll.gameObject.tag=="m16bullet")
			{
				zombieLive -= m16_power;
			}
			else
			{
			}

			// getCoin keeps the death branch to one run while more bullets hit before destruction.
			if (zombieLive<=0.0f&&!getCoin)
			{
				// The bound is redrawn each pass; integer Random.Range(1,3) yields 1 or 2, so one
				// or two coins drop.
				for (int a=0;a<Random.Range(1,3);a++)
				{
					GameObject t_coin = (GameObject)Instantiate(coin,new Vector3(coinPoint.position.x,coinPoint.position.y),Quaternion.identity);
		           Destroy(t_coin,2f);
					ScoreManager.SetCoinPoint();//金币数增加
				}

				anim.SetTrigger("zomDie");
				zomDie = true;
				moveSpeed = 0;
				ScoreManager.SetHeadPoint();//爆头得分数增加
				getCoin=true;
				if(GM.zomCount>0)GM.zomCount--;
				Invoke("destroyZombie", 3f);
			}
		}
		if (coll.gameObject.tag == "moveLeft") {
			// checkWay lets only the first marker act; moveLeft reverses both the speed and the
			// knockback sign.
			if(!checkWay){
				if(moveDirect>0.0f)moveDirect=-moveDirect;
				moveSpeed=-moveSpeed;
				moveTemp = moveSpeed;
				checkWay = true;
				moveWay=-1;

			}

		} else if(coll.gameObject.tag=="moveRigth"){
			if(!checkWay){
				// Flips the sprite but keeps the speed sign.
				gameObject.transform.localScale = new Vector3(-1,1,1);
				moveTemp = moveSpeed;
				checkWay = true;
				moveWay=1;

			}
		}else{
		}
	}

	void OnTriggerStay2D(Collider2D coll)
	{
		if(coll.gameObject.tag =="soldier1"||coll.gameObject.tag =="bunker")
		{
			anim.SetTrigger ("zomAttack");
			// Resets the animation speed the speed-up had scaled.
			anim.speed=1;
			moveSpeed=0;
		}
	}

	public void destroyZombie()
	{
		Destroy(gameObject);
	}

	void OnTriggerExit2D(Collider2D coll)
	{
		if(coll.gameObject.tag =="bunker")
		{
			// Walking resumes 2.5 s after leaving a bunker.
			Invoke("move",2.5f);
		}
	}

	/// <summary>
	/// Move this instance.
	/// </summary>
	void move()
	{
		anim.SetTrigger("zomWalk");
		moveSpeed = moveTemp;
	}


}
