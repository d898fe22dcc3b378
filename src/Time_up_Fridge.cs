/*
 * When Timer_Fridge's bar is empty or its time is zero, this moves this time-up panel each frame:
 * to local (0, 0) when Reset_Fridge.resetCount is 1, to y = -455 when it is 0, and not at all for
 * other values. It keeps tracking resetCount while the timer remains at zero.
 */
using UnityEngine;

public class Time_up_Fridge : MonoBehaviour
{
    public GameObject reset1;
    
    private Vector3 originalPosreset;
    private Vector3 pos;

    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z);
    }

    // Update is called once per frame
    
    void Update()
    {
        if(Timer_Fridge.timerBar1.fillAmount == 0 || Timer_Fridge.timeLeft == 0) {

            switch(Reset_Fridge.resetCount)
            {
                case 1:
                    // x and y are replaced; z comes from the world position and is written back as
                    // local z.
                    pos = transform.position;
                    pos.x = 0.0f;
                    pos.y = 0.0f;
                    transform.localPosition = pos;
                    break;

                case 0:
                    pos = transform.position;
                    pos.x = 0.0f;
                    pos.y = -455.0f;
                    transform.localPosition = pos;
                    break;
            }  
        }
    }
}
