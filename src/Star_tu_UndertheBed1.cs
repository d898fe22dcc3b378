/*
 * When Timer2's round ends, moves the second star shadow to a spot picked by
 * reset_UndertheBed.resetCount and, once Timer2.count has reached 8, moves the second star to x =
 * -11, y = 84, the shadow's case-1 spot.
 */
using UnityEngine;

public class Star_tu_UndertheBed1 : MonoBehaviour
{
    public GameObject starShadow1;
    public GameObject starTu1;

    private Vector3 originalPosreset;
    private Vector3 originalPosreset1;
    private Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow1.transform.position.x, starShadow1.transform.position.y, starShadow1.transform.position.z);
        originalPosreset1 = new Vector3(starTu1.transform.position.x, starTu1.transform.position.y, starTu1.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
        {
            // Case 1 is the value reset_UndertheBed.Start sets; case 0 drops the shadow to y =
            // -355 instead.
            switch (reset_UndertheBed.resetCount)
            {
                case 1:
                    pos = starShadow1.transform.position;
                    pos.x = -11;
                    pos.y = 84;
                    starShadow1.transform.localPosition = pos;
                    break;

                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -11;
                    pos.y = -355;
                    starShadow1.transform.localPosition = pos;
                    break;
            }
            if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
            {
                // Eight is Timer2's two-star threshold, so with a count of 9 this star and the
                // first one show but the third does not.
                if (Timer2.count >= 8)
                {
                    pos = starTu1.transform.position;
                    pos.x = -11;
                    pos.y = 84;
                    starTu1.transform.localPosition = pos;
                }
            }
        }
    }
}
