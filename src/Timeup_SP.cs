/*
 * When Timer5's bar is empty or timeLeft is zero, moves this object each frame to local (0, 0) if
 * reset_SocksPairing.resetCount is 1, or to (0, -455) if it is 0.
 */
using UnityEngine;

public class Timeup_SP : MonoBehaviour
{

    public GameObject reset1;
    //reset position
    Vector3 originalPosreset;
    Vector3 pos;
   

    // Use this for initialization
    void Start()
    {
        originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft == 0)
        {
            // Any count other than 0 or 1 leaves the object where it is; in both cases z is kept
            // from its world position.
            switch (reset_SocksPairing.resetCount)
            {
                case 1: pos = transform.position;
                    pos.x = 0;
                    pos.y = 0;
                    transform.localPosition = pos;
                    break;
                case 0: pos = transform.position;
                    pos.x = 0;
                    pos.y = -455;
                    transform.localPosition = pos;
                    break;
            }
            
        }

    }
    
}
