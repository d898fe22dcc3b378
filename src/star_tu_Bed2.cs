/*
 * Right star for the bed round at x 103, handled like star_tu_Bed. When timer1's bar empties, the
 * shadow goes to y 84 or y -355 according to reset_bed.resetCount, and the star is placed in the
 * slot when its threshold is reached. Its Switch and Switch1 threshold is 3, the largest count
 * SwitchAvatar can reach.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class star_tu_Bed2 : MonoBehaviour
{
    public GameObject starShadow2;
    public GameObject starTu2;

    Vector3 originalPosreset;

    Vector3 originalPosreset1;

    Vector3 pos;

    // Start is called before the first frame update
    void Start()
    {
        // Starting world positions; Start moves neither object, so both stay where the scene
        // placed them until time runs out.
        originalPosreset = new Vector3(starShadow2.transform.position.x, starShadow2.transform.position.y,
        starShadow2.transform.position.z);

        originalPosreset1 = new Vector3(starTu2.transform.position.x, starTu2.transform.position.y,
        starTu2.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {
            switch (reset_bed.resetCount)
            {
                case 1:

                    pos = starShadow2.transform.position;
                    // Same y 84 row as the other two star slots.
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

            if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
            {

                if (Switch.switchObjectCount >= 3 && Switch1.switchObjectCount >= 3)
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
