/*
 * Shows the first result star when the round ends. Start moves both the shadow and the star down
 * to y -509. After that, each frame the timer bar is empty, the shadow goes to the star row at y
 * 84 when reset.resetCount is 1, or stays down when it is 0. The star itself is placed in the
 * same slot once timer.count is 5 or more.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class star_tu : MonoBehaviour
{
    public GameObject starShadow;
    public GameObject starTu;

    Vector3 originalPosreset;

    Vector3 originalPosreset1;

    Vector3 pos;



    // Start is called before the first frame update
    void Start()
    {
        // World positions taken at Start, before the two objects are moved below.
        originalPosreset = new Vector3(starShadow.transform.position.x, starShadow.transform.position.y,
        starShadow.transform.position.z);

        originalPosreset1 = new Vector3(starTu.transform.position.x, starTu.transform.position.y,
        starTu.transform.position.z);


        pos = starShadow.transform.position;
        // x -125 is the left slot of the row; star_tu1 uses -5 and star_tu2 uses 118.
        pos.x = -125;
        pos.y = -509.0002f;
        starShadow.transform.localPosition = pos;

        pos = starTu.transform.position;
        pos.x = -125;
        pos.y = -509;
        starTu.transform.localPosition = pos;
    }

    // Update is called once per frame
    void Update()
    {
        // Tests both values because timeLeft can fall below zero by up to one frame's time while
        // the fill stays clamped at 0.
        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {
            

            switch (reset.resetCount)
            {
                case 1:

                    pos = starShadow.transform.position;
                    pos.x = -125;
                    pos.y = 84;
                    starShadow.transform.localPosition = pos;

                    break;

                case 0:
                    pos = starShadow.transform.position;
                    pos.x = -125;
                    pos.y = -509.0002f;
                    starShadow.transform.localPosition = pos;
                    break;
            }
        }

        // 5 is also the item count at which timer awards its first star.
        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {

            if (timer.count >= 5)
            {
                pos = starTu.transform.position;

                pos.x = -125;
                pos.y = 84;
                starTu.transform.localPosition = pos;
            }

        }



    }

}
