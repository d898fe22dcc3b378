/*
 * Runs the same end-of-round star logic as star_tu for the middle slot at x -5. Once the timer bar
 * empties, the shadow rises to y 84 or goes to y -509 according to reset.resetCount, and the star
 * is placed at the same spot once timer.count is 8 or more. Unlike star_tu, Start moves neither
 * object, so both stay where the scene placed them until time runs out.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class star_tu1 : MonoBehaviour
{
    public GameObject starShadow1;
    public GameObject starTu1;

    Vector3 originalPosreset;

    Vector3 originalPosreset1;

    Vector3 pos;



    // Start is called before the first frame update
    void Start()
    {
        // Taken from world positions before any move.
        originalPosreset = new Vector3(starShadow1.transform.position.x, starShadow1.transform.position.y,
       starShadow1.transform.position.z);

        originalPosreset1 = new Vector3(starTu1.transform.position.x, starTu1.transform.position.y,
        starTu1.transform.position.z);

    }

    // Update is called once per frame
    void Update()
    {
        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {


            switch (reset.resetCount)
            {
                case 1:

                    pos = starShadow1.transform.position;
                    // Only z comes from the object's world position; x and y are written as local
                    // coordinates.
                    pos.x = -5;
                    pos.y = 84;
                    starShadow1.transform.localPosition = pos;

                    break;

                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -5;
                    pos.y = -509.0003f;
                    starShadow1.transform.localPosition = pos;
                    break;
            }
        }

        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {

            if (timer.count >= 8)
            {
                pos = starTu1.transform.position;

                pos.x = -5;
                pos.y = 84;
                starTu1.transform.localPosition = pos;
            }

        }



    }
}
