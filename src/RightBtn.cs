/*
 * Faces the soldier right by restoring a positive x scale.
 */
using UnityEngine;

public class RightBtn : MonoBehaviour {
    public GameObject soldier;
	
	public void rightControl()
    {
        soldier.transform.localScale = new Vector3(1, 1, 1);
    }
}
