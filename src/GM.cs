/*
 * Holds the current stage, a kill counter and the next stage's kill target as static fields, so
 * any script can read or set them through the static methods without a reference to this
 * component.
 */
using UnityEngine;

public class GM : MonoBehaviour {

    public static int state = 0;
    public static int zomCount;
    public static int statePoint;
    void Start () {
        state = 1;
        statePoint = 20;
    }
	/// <summary>
	/// Awake runs before Start, so the stage target of 5 set here is replaced by 20 in Start;
	/// zomCount is reset only here.
	/// </summary>
	void Awake () {
        zomCount = 0;
        state = 1;
        statePoint = 5;
        Debug.Log("GM Awake");
    }

    public static void SetState(int st)
    {
        state = st;
        Debug.Log("State" + state);
    }
    public static int getStat()
    {
        return state;
    }
    public static void SetStatePoint(int point)
    {
        statePoint = point;
        Debug.Log("StatePoint" + statePoint);
    }
    public static int GetStatePoint()
    {
        return statePoint;
    }
}
