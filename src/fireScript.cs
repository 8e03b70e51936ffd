/*
 * Handles firing for three guns while the fire button is held. Ammo is read from PlayerPrefs at
 * Start and shown as current/max text, and each Update fires whichever gun object is active if its
 * cooldown flag allows. A shot spends one round, signals the soldier's shooting animation through
 * charactorControl.playAnim and spawns projectiles in fireBullet, then a delayed Invoke clears the
 * cooldown. With an empty magazine it plays a click sound and locks firing for 0.3 seconds. Static
 * add*Ammo flags, set elsewhere, refill a gun to its maximum on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class fireScript : MonoBehaviour {

	public GameObject soldier;

	 Animator anim;

	public Text handgunInfo;
	public Text shotgunInfo;
	public Text m16Info;

	public GameObject handGunbullet;
	public GameObject handGunflash;

	public GameObject shotGunbullet;
	public GameObject shotGunflash;

	public GameObject m16bullet;
	public GameObject m16flash;

	public GameObject gunNullSound;

	
	public Transform handgunShootPoint;

	public Transform shotgunShootPoint1;
	public Transform shotgunShootPoint2;
	public Transform shotgunShootPoint3;

	public Transform m16shootPoint;


	public GameObject handgun;
	public GameObject shotgun;
	public GameObject m16gun;

	 /// <summary>
	 /// Set by OnPointerDown and cleared by OnPointerExit; while true, Update tries to fire on
	 /// every frame.
	 /// </summary>
	 bool pointerEnter;
	 /// <summary>
	 /// Cooldown flags: false between a shot and its delayed reset, which blocks further shots from
	 /// that gun.
	 /// </summary>
	 bool handgunReloaded = true;
	 bool shotgunReloaded = true;
	 bool m16Reloaded = true;

	/// <summary>
	/// Consumed and cleared by Update, so setting one refills that gun once.
	/// </summary>
	public static bool addHandgunAmmo;
	public static bool addShotgunAmmo;
	public static bool addM16gunAmmo;

	int maxHandgunAmmo ;
	int currentHangunAmmo;

	int maxShotgunAmmo ;
	int currentShotgunAmmo;

	int maxM16Ammo ;
	int currentM16Ammo;

	/// <summary>
	/// Seconds between shots while held: the handgun manages about 3 shots per second, the m16
	/// about 5 and the shotgun 1.
	/// </summary>
	float handgunReloadTime= 0.3f;
	float shotgunReloadTime = 1;
	float m16ReloadTime = 0.2f;

	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a gun with no saved values shows 0/0
		// and can only click.
		maxHandgunAmmo = PlayerPrefs.GetInt ("handgun_max_ammo");
		currentHangunAmmo = PlayerPrefs.GetInt ("handgun_ammo");


		maxShotgunAmmo = PlayerPrefs.GetInt ("shotgun_max_ammo");
		currentShotgunAmmo = PlayerPrefs.GetInt ("shotgun_ammo");

		maxM16Ammo = PlayerPrefs.GetInt ("m16_max_ammo");
		currentM16Ammo = PlayerPrefs.GetInt ("m16_ammo");

		handgunInfo.text = currentHangunAmmo+"/"+maxHandgunAmmo;
		shotgunInfo.text = currentShotgunAmmo+"/"+maxShotgunAmmo;
		m16Info.text= currentM16Ammo+"/"+maxM16Ammo;

	
	}

	
	// Update is called once per frame
	void Update () {
	
		if (addHandgunAmmo == true) {
			currentHangunAmmo = maxHandgunAmmo;
			addHandgunAmmo = false;
		}

		if (addShotgunAmmo == true) {
			currentShotgunAmmo = maxShotgunAmmo;
			addShotgunAmmo = false;
		}

		if (addM16gunAmmo == true) {
			currentM16Ammo = maxM16Ammo;
			addM16gunAmmo = false;
		}

		// Rewritten each frame so the text follows every shot and refill, for example 11/12.
		handgunInfo.text = currentHangunAmmo+"/"+maxHandgunAmmo;
		shotgunInfo.text = currentShotgunAmmo+"/"+maxShotgunAmmo;
		m16Info.text= currentM16Ammo+"/"+maxM16Ammo;

		if (pointerEnter) {

			// Only the first active gun in the order handgun, shotgun, m16 is considered;
			// fireBullet checks in the same order.
			if (handgun.activeSelf && handgunReloaded) {
					
					if(currentHangunAmmo >0){

					currentHangunAmmo--;
					charactorControl.playAnim(true);
					fireBullet();
					handgunReloaded = false;
					Invoke ("HandgunReloaded", handgunReloadTime);
					}
					
					else{
					GameObject gunNull = (GameObject)Instantiate(gunNullSound);
					Destroy(gunNull,3);
					handgunReloaded = false;
					// emptyreload re-enables all three guns, not just this one.
					Invoke("emptyreload",0.3f);
					
					}


			} else if (shotgun.activeSelf &&  shotgunReloaded) {
					if(currentShotgunAmmo >0){
					currentShotgunAmmo--;
					charactorControl.playAnim(true);

					fireBullet();
					shotgunReloaded = false;
					Invoke ("ShotgunReloaded", shotgunReloadTime);
					}
					
					else{
						
						GameObject gunNull = (GameObject)Instantiate(gunNullSound);
						Destroy(gunNull,3);
						shotgunReloaded = false;
						Invoke("emptyreload",0.3f);
						
					}
				
			} else if (m16gun.activeSelf  && m16Reloaded) {
				if(currentM16Ammo >0){
					currentM16Ammo--;
					charactorControl.playAnim(true);
					
					fireBullet();
					m16Reloaded = false;
					Invoke ("m16gunReloaded", m16ReloadTime);
				}	
				
				else{
					
					GameObject gunNull = (GameObject)Instantiate(gunNullSound);
					Destroy(gunNull,3);
					m16Reloaded = false;
					Invoke("emptyreload",0.3f);
					
				}
			}
			else{
			// Not shot
				}
		}
	}

	/// <summary>
	/// Shared by the empty-magazine branches of every gun.
	/// </summary>
	void emptyreload(){

		 handgunReloaded = true;
		 shotgunReloaded = true;
		 m16Reloaded = true;

	}

	public void HandgunReloaded(){
	
		handgunReloaded = true;
	}
	
	public void ShotgunReloaded(){
		
		shotgunReloaded = true;
	}

	public void m16gunReloaded(){
		
		m16Reloaded = true;
	}

	public void OnPointerDown(){
		pointerEnter = true;



	}

	public void OnPointerExit(){

		pointerEnter = false;
		Invoke("stopAnim" , 0.001f);

	}


	public void fireBullet(){
		// Facing comes from the soldier's horizontal scale: exactly -1 fires left, and any other
		// value fires right.
		int direction = 1;
		if (soldier.transform.localScale.x == -1) {
			direction = -1;
				}

		charactorControl.playAnim (true);

		if (handgun.activeSelf) {
				
			GameObject bullet = (GameObject) Instantiate(handGunbullet ,handgunShootPoint.position , handgunShootPoint.rotation);
			GameObject flash = (GameObject)	Instantiate(handGunflash,new Vector3(handgunShootPoint.position.x,handgunShootPoint.position.y), Quaternion.identity);
			// Handgun bullets fly at 50 units per second horizontally and are removed after 3
			// seconds.
			bullet.rigidbody2D.velocity = new Vector2 (50 * direction, 0);
			Destroy (bullet, 3);
			// An x scale of -1 mirrors the flash to match the facing.
			flash.transform.localScale=new Vector3(direction,1,1);
			Destroy(flash,0.1f);
			} 
		else if (shotgun.activeSelf) {//shotgun
			GameObject bullet1 = (GameObject)	Instantiate(shotGunbullet , new Vector3(shotgunShootPoint1.position.x,shotgunShootPoint1.position.y), Quaternion.identity);
			GameObject bullet2 = (GameObject)	Instantiate(shotGunbullet, new Vector3(shotgunShootPoint2.position.x,shotgunShootPoint2.position.y), Quaternion.identity);
			GameObject bullet3 = (GameObject)	Instantiate(shotGunbullet, new Vector3(shotgunShootPoint3.position.x,shotgunShootPoint3.position.y), Quaternion.identity);

			GameObject flash =	(GameObject) Instantiate(shotGunflash,new Vector3(shotgunShootPoint2.position.x,shotgunShootPoint2.position.y),Quaternion.identity);
			
			flash.transform.localScale=new Vector3(direction,1,1);
			Destroy(flash,0.1f);

			// Three pellets leave from three points with vertical speeds 5, 0 and -5, fanning out
			// around the centre one where the flash appears.
			bullet1.rigidbody2D.velocity = new Vector2 (50 * direction, 5);
			bullet2.rigidbody2D.velocity = new Vector2 (50 * direction, 0);
			bullet3.rigidbody2D.velocity = new Vector2 (50 * direction, -5);

			Destroy (bullet1, 3);
			Destroy (bullet2, 3);
			Destroy (bullet3, 3);
			
		}

		else if (m16gun.activeSelf) {// m16gun
			
			GameObject flash =	(GameObject) Instantiate(m16flash,new Vector3(m16shootPoint.position.x,m16shootPoint.position.y),Quaternion.identity);
			
			flash.transform.localScale=new Vector3(direction,1,1);
			Destroy(flash,0.1f);
			
			GameObject bullet = (GameObject)	Instantiate(m16bullet , new Vector3(m16shootPoint.position.x,m16shootPoint.position.y), Quaternion.identity);
			bullet.rigidbody2D.velocity = new Vector2 (50 * direction , 0);
			Destroy (bullet, 3);
			
		}

		else {
		// No gun

		}

	}


	public void stopAnim(){

		charactorControl.playAnim (false);
	}
}
