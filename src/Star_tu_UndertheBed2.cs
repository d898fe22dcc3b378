/*
 * When Timer2's round ends, moves the third star shadow to a spot picked by
 * reset_UndertheBed.resetCount and, once Timer2.count has reached 10, moves the third star onto x
 * = 103, y = 84.
 */
using UnityEngine;

public class Star_tu_UndertheBed2 : MonoBehaviour
{

    public GameObject starShadow2;
    public GameObject starTu2;

    private Vector3 originalPosreset;
    private Vector3 originalPosreset1;
    private Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow2.transform.position.x, starShadow2.transform.position.y, starShadow2.transform.position.z);
        originalPosreset1 = new Vector3(starTu2.transform.position.x, starTu2.transform.position.y, starTu2.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        // Also true after a three-star finish, since Timer2 then sets timeLeft to exactly 0 while
        // the bar keeps its last fill.
        if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
        {
            switch (reset_UndertheBed.resetCount)
            {
                case 1:
                    pos = starShadow2.transform.position;
                    pos.x = 103;
                    pos.y = 84;
                    starShadow2.transform.localPosition = pos;
                    break;

                case 0:
                    pos = starShadow2.transform.position;
                    pos.x = 103;
                    pos.y = -355;
                    starShadow2.transform.localPosition = pos;
                    break;
            }
            if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
            {
                // Ten is Timer2's three-star count, and at that count the first two star scripts
                // also pass their 5 and 8 tests, so all three stars show.
                if (Timer2.count >= 10)
                {
                    pos = starTu2.transform.position;
                    pos.x = 103;
                    pos.y = 84;
                    starTu2.transform.localPosition = pos;
                }
            }
        }
    }
}
