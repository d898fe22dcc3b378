/*
 * Handles the right-hand star slot at x 118 in the same way as star_tu1. After the timer bar
 * empties, the shadow moves to y 84 when reset.resetCount is 1 or to y -509 when it is 0, and the
 * star is placed at the same slot once timer.count is 10. Start only records positions, so nothing
 * moves before time runs out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class star_tu2 : MonoBehaviour
{
    public GameObject starShadow2;
    public GameObject starTu2;

    Vector3 originalPosreset;

    Vector3 originalPosreset1;

    Vector3 pos;

    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow2.transform.position.x, starShadow2.transform.position.y,
        starShadow2.transform.position.z);

        originalPosreset1 = new Vector3(starTu2.transform.position.x, starTu2.transform.position.y,
        starTu2.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {
            // Any resetCount other than 0 or 1 matches no case and leaves the shadow where it is.
            switch (reset.resetCount)
            {
                case 1:

                    pos = starShadow2.transform.position;
                    pos.x = 118;
                    pos.y = 84;
                    starShadow2.transform.localPosition = pos;

                    break;

                case 0:
                    pos = starShadow2.transform.position;
                    pos.x = 118;
                    pos.y = -509.0002f;
                    starShadow2.transform.localPosition = pos;
                    break;
            }
        }

        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {

            if (timer.count >= 10)
            {
                pos = starTu2.transform.position;

                pos.x = 118;
                pos.y = 84;
                starTu2.transform.localPosition = pos;
            }

        }

    }
}
