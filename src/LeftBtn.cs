/*
 * Faces the soldier left by mirroring its x scale.
 */
using UnityEngine;

public class LeftBtn : MonoBehaviour {
    public GameObject soldier;
	
	public void leftControl()
    {
        soldier.transform.localScale = new Vector3(-1, 1, 1);
    }
}
