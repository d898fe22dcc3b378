/*
 * When the timer1 bar or countdown reaches zero, moves the assigned reset object to one of two
 * fixed local positions chosen by reset_bed.resetCount.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Timeup_bed : MonoBehaviour
{
    public GameObject reset1;

    Vector3 originalPosreset;
    Vector3 pos;

    // Start is called before the first frame update
    void Start()
    {
        // This value is overwritten before it is read, because Update reloads pos from reset1's
        // world position.
        pos = new Vector3(reset1.gameObject.transform.position.x, reset1.gameObject.transform.position.y, reset1.gameObject.transform.position.z);

     
    }

    // Update is called once per frame
    void Update()
    {
        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {
            switch (reset_bed.resetCount)
            {
                case 1:
                    pos = reset1.transform.position;
                    pos.x = 0;
                    pos.y = 0;
                    reset1.transform.localPosition = pos;
                    break;
                 

                // Any resetCount other than 0 or 1 leaves the object where it is.
                case 0:
                    pos = reset1.transform.position;
                    pos.x = 0;
                    pos.y = -455;
                    reset1.transform.localPosition = pos;
                    break;
            }
        }

    }
}
