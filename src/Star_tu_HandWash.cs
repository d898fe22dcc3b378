/*
 * When Timer_HandWash's bar is empty or timeLeft is zero, sets the first shadow star at x -125 by
 * Reset_HandWash.resetCount and raises the star to y 84 once HandWashEffect.Germreveal is true.
 * Runs every frame, so it keeps writing these positions while time is up.
 */
using UnityEngine;

public class Star_tu_HandWash : MonoBehaviour
{
    public GameObject starShadow;
    public GameObject starTu;

    //reset position
    Vector3 originalPosreset;
    Vector3 originalPosreset1;
    Vector3 pos;
    // Use this for initialization
    void Start()
    {
        originalPosreset = new Vector3(starShadow.transform.position.x, starShadow.transform.position.y, starShadow.transform.position.z);
        originalPosreset1 = new Vector3(starTu.transform.position.x, starTu.transform.position.y, starTu.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (Timer_HandWash.timerBar1.fillAmount == 0 || Timer_HandWash.timeLeft == 0)
        {
            // Count 1 puts the shadow at y 84 and 0 at y -509.0002; any other count skips the
            // move.
            switch (Reset_HandWash.resetCount)
            {
                case 1:
                    pos = starShadow.transform.position;
                    pos.x = -125; pos.y = 84;
                    starShadow.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow.transform.position;
                    pos.x = -125; pos.y = -509.0002f;
                    starShadow.transform.localPosition = pos;
                    break;
            }
            // Only the HandWashEffect reveal flag counts here; GermEffect is ignored.
            if ((Timer_HandWash.timerBar1.fillAmount == 0 || Timer_HandWash.timeLeft == 0) && HandWashEffect.Germreveal == true)
            {
                pos = starTu.transform.position;
                pos.x = -125; pos.y = 84;
                starTu.transform.localPosition = pos;
            }
        }

    }
}
