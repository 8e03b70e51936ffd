/*
 * Spawns zombies at bonePoint in an endless self-scheduling loop. Start queues the first zomBone
 * call. Each call picks a zombie prefab from a range that climbs with GM's stage and spawns it
 * only while GM.zomCount is below 10. It then picks the next delay from a second stage table and
 * schedules itself again.
 */
using UnityEngine;

public class zombieBone : MonoBehaviour {

	public GameObject zombie1;
	public GameObject zombie2;
	public GameObject zombie3;
	public GameObject zombie4;
	public GameObject zombie5;
	public GameObject zombie6;
	public GameObject zombie7;

	public Transform bonePoint;

	// Use this for initialization
	void Start () {

		// Integer Random.Range excludes its upper bound, so this is always 1 second.
		int time = Random.Range (1, 2);
		Invoke ("zomBone", time);


	}
	
	// Update is called once per frame
	void Update () {

	}

	void zomBone(){
		// Stages outside 1 to 20 leave kind at 1, spawning zombie1.
		int kind = 1;
	
		// With the upper bound excluded and equal bounds returning that bound, stage 1 gives 1,
		// stage 3 gives 1 or 2, stage 4 gives 2 and stage 15 gives 5 or 6; zombie7 comes only at
		// stages 18 to 20.
		switch (GM.getStat()) {
				case 1: 	kind = Random.Range (1, 1); break;
				case 2: 	kind = Random.Range (1, 2); break;
				case 3: 	kind = Random.Range (1, 3); break;
				case 4: 	kind = Random.Range (2, 2); break;
				case 5: 	kind = Random.Range (2, 3); break;
				case 6: 	kind = Random.Range (2, 4); break;
				case 7: 	kind = Random.Range (3, 3); break;
				case 8: 	kind = Random.Range (3, 4); break;
				case 9: 	kind = Random.Range (3, 5); break;
				case 10: 	kind =Random.Range (4, 4) ; break;
				case 11: 	kind = Random.Range (4, 5); break;
				case 12: 	kind = Random.Range (4, 6); break;
				case 13: 	kind = Random.Range (5, 5); break;
				case 14: 	kind = Random.Range (5, 6); break;
				case 15: 	kind = Random.Range (5, 7); break;
				case 16: 	kind = Random.Range (6, 6); break;
				case 17: 	kind = Random.Range (6, 7); break;
				case 18: 	kind = Random.Range (7, 7); break;
				case 19: 	kind = Random.Range (7, 7); break;
				case 20: 	kind = Random.Range (7, 7); break;
				default:  break;
		}

		switch (kind) {
			case 1:
			// At 10 or more the spawn is skipped but the loop is still rescheduled, so spawning
			// resumes if the count is lowered.
			if(GM.zomCount<10){
			GameObject temp = (GameObject) Instantiate(zombie1 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);

			GM.zomCount++;}

				break;

			case 2:
			if(GM.zomCount<10){
				GameObject temp = (GameObject) Instantiate(zombie2 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);
				
				GM.zomCount++;}

				break;

			case 3:
			if(GM.zomCount<10){
				GameObject temp = (GameObject) Instantiate(zombie3 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);
				
				GM.zomCount++;}


				break;

			case 4:
			if(GM.zomCount<10){
				GameObject temp = (GameObject) Instantiate(zombie4 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);
				
				GM.zomCount++;}

				break;

			case 5:
			if(GM.zomCount<10){
				GameObject temp = (GameObject) Instantiate(zombie5 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);
				
			GM.zomCount++;}

				break;

			case 6:
			if(GM.zomCount<10){
				GameObject temp = (GameObject) Instantiate(zombie6 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);
				
			GM.zomCount++;}

				break;

			case 7:
			if(GM.zomCount<10){
				GameObject temp = (GameObject) Instantiate(zombie7 , new Vector3(bonePoint.position.x,bonePoint.position.y,bonePoint.position.z), Quaternion.identity);
				
			GM.zomCount++;}

				break;

			default: break;
	
		}

		// Reuses kind as the delay in seconds: ranges (3,4), (2,3) and (1,2) yield 3, 2 and 1, so
		// stage 1 waits 3 seconds and stage 3 waits 1.
		switch (GM.getStat()) {
			case 1:	kind = Random.Range (3, 4);break;
			case 2:		kind = Random.Range (2, 3);break;
			case 3:		kind = Random.Range (1, 2);	break;
			case 4:		kind = Random.Range (3, 4);	break;
			case 5:		kind = Random.Range (2, 3);	break;
			case 6:		kind = Random.Range (1, 2);	break;
			case 7:		kind = Random.Range (3, 4);	break;
			case 8:		kind = Random.Range (2, 3);	break;
			case 9:		kind = Random.Range (1, 2);	break;
			case 10:		kind = Random.Range (3, 4);break;
			case 11:		kind = Random.Range (2, 3);break;
			case 12:		kind = Random.Range (1, 2);break;
			case 13:		kind = Random.Range (3, 4);break;
			case 14:		kind = Random.Range (2, 3);break;
			case 15:		kind = Random.Range (1, 2);break;
			case 16:		kind = Random.Range (2, 3);break;
			case 17:		kind = Random.Range (1, 2);break;
			case 18:		kind = Random.Range (3, 4);break;
			case 19:		kind = Random.Range (2, 3);break;
			case 20:		kind = Random.Range (1, 2);break;
			default:  break;
		}

		// For stages outside 1 to 20, kind is still 1 here, so the next call comes after 1 second.
		Invoke ("zomBone", kind);
		
	}
}
