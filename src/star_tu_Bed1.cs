/*
 * Middle star for the bed round, at x -20. Once timer1's bar is empty, its shadow rises to y 84
 * when reset_bed.resetCount is 1, or goes to y -355 when it is 0, and the star is placed in the
 * same slot when its threshold is reached. Its threshold against Switch and Switch1 is 2 taps each,
 * between star_tu_Bed's 1 and star_tu_Bed2's 3.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class star_tu_Bed1 : MonoBehaviour
{
    public GameObject starShadow1;
    public GameObject starTu1;

    Vector3 originalPosreset;

    Vector3 originalPosreset1;

    Vector3 pos;



    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow1.transform.position.x, starShadow1.transform.position.y,
       starShadow1.transform.position.z);

        originalPosreset1 = new Vector3(starTu1.transform.position.x, starTu1.transform.position.y,
        starTu1.transform.position.z);

    }

    // Update is called once per frame
    void Update()
    {
        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {
            // Values other than 0 and 1 match no case and leave the shadow unmoved.
            switch (reset_bed.resetCount)
            {
                case 1:

                    pos = starShadow1.transform.position;
                    pos.x = -20.00002f;
                    pos.y = 84;
                    starShadow1.transform.localPosition = pos;

                    break;

                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -20.00002f;
                    pos.y = -355;
                    starShadow1.transform.localPosition = pos;
                    break;
            }
        }

        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {

            if (Switch.switchObjectCount >= 2 && Switch1.switchObjectCount >= 2)
            {
                pos = starTu1.transform.position;

                // Only z comes from the world position taken above; x and y are local values.
                pos.x = -20.00002f;
                pos.y = 84;
                starTu1.transform.localPosition = pos;
            }

        }



    }
}
