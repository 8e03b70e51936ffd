/*
 * Turns the run's kill count into a stage number and a target for the next stage, and writes both
 * to GM. Each frame the first branch whose upper limit is above the count is chosen, so the limit
 * of that branch becomes the target. The stage check makes sure GM is written once per change and
 * not on every frame.
 */
using UnityEngine;

public class StateManager : MonoBehaviour {

    int state, high_state, high_score;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
        // Under 20 kills nothing is written, so the stage stays at whatever GM holds (1 after GM
        // starts, with a target of 20).
        if (ScoreManager.GetHeadPoint() < 20)
        {

        }
        else if (ScoreManager.GetHeadPoint() < 50)
        {
            // Example: with 35 kills this branch sets stage 2 with a target of 50, and does so
            // only once, since on later frames getStat already returns 2.
            if (GM.getStat() != 2)
            {
                GM.SetStatePoint(50);
                GM.SetState(2);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 100)
        {
            // Limits grow by 100 up to stage 12, then by 500 from stage 13.
            if (GM.getStat() != 3)
            {
                GM.SetStatePoint(100);
                GM.SetState(3);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 200)
        {
            if (GM.getStat() != 4)
            {
                GM.SetStatePoint(200);
                GM.SetState(4);
            }
        }

        else if (ScoreManager.GetHeadPoint() < 300)
        {
            if (GM.getStat() != 5)
            {
                GM.SetStatePoint(300);
                GM.SetState(5);
            }
        }

        else if (ScoreManager.GetHeadPoint() < 400)
        {
            if (GM.getStat() != 6)
            {
                GM.SetStatePoint(400);
                GM.SetState(6);
            }
        }

        else if (ScoreManager.GetHeadPoint() < 500)
        {
            if (GM.getStat() != 7)
            {

                GM.SetStatePoint(500);
                GM.SetState(7);
            }
        }

        else if (ScoreManager.GetHeadPoint() < 600)
        {
            if (GM.getStat() != 8)
            {
                // From here the stage is set before the target, but both finish within this
                // Update, so other scripts never see one without the other.
                GM.SetState(8);
                GM.SetStatePoint(600);
            }
        }

        else if (ScoreManager.GetHeadPoint() < 700)
        {
            if (GM.getStat() != 9)
            {
                GM.SetState(9);
                GM.SetStatePoint(700);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 800)
        {
            if (GM.getStat() != 10)
            {
                GM.SetState(10);
                GM.SetStatePoint(800);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 900)
        {
            if (GM.getStat() != 11)
            {
                GM.SetState(11);
                GM.SetStatePoint(900);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 1000)
        {
            if (GM.getStat() != 12)
            {
                GM.SetState(12);
                GM.SetStatePoint(1000);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 1500)
        {
            if (GM.getStat() != 13)
            {
                GM.SetState(13);
                GM.SetStatePoint(1500);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 2000)
        {
            if (GM.getStat() != 14)
            {
                GM.SetState(14);
                GM.SetStatePoint(2000);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 2500)
        {
            if (GM.getStat() != 15)
            {
                GM.SetState(15);
                GM.SetStatePoint(2500);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 3000)
        {
            if (GM.getStat() != 16)
            {
                GM.SetState(16);
                GM.SetStatePoint(3000);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 3500)
        {
            if (GM.getStat() != 17)
            {
                GM.SetState(17);
                GM.SetStatePoint(3500);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 4000)
        {
            if (GM.getStat() != 18)
            {
                GM.SetState(18);
                GM.SetStatePoint(4000);
            }
        }
        else if (ScoreManager.GetHeadPoint() < 4500)
        {
            if (GM.getStat() != 19)
            {
                GM.SetState(19);
                GM.SetStatePoint(4500);
            }
        }

        else if (GM.getStat() != 20)
        {
            GM.SetStatePoint(5000);
            GM.SetState(20);
        }
    }
}
