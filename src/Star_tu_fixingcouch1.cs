/*
 * Handles the second star slot of the time-up display. It places its shadow by
 * reset_fixingcouch.resetCount and moves the second star onto the case-1 shadow spot once two
 * stars are earned. It reruns every frame while Timer3's countdown or bar sits at zero.
 */
using UnityEngine;

public class Star_tu_fixingcouch1 : MonoBehaviour
{

    public GameObject starShadow1, starTu1;

    Vector3 originalPosreset;
    Vector3 originalPosreset1;
    Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow1.transform.position.x, starShadow1.transform.position.y, starShadow1.transform.position.z);
        originalPosreset1 = new Vector3(starTu1.transform.position.x, starTu1.transform.position.y, starTu1.transform.position.z);

    }

    // Update is called once per frame
    void Update()
    {
        if (Timer3.timeLeft == 0 || Timer3.timerBar1.fillAmount == 0)
        {
            switch (reset_fixingcouch.resetCount)
            {
                case 1:
                    // x and y are local values, while z comes from the shadow's current world
                    // position.
                    pos = starShadow1.transform.position;
                    pos.x = -5;
                    pos.y = 84;
                    starShadow1.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -5f;
                    pos.y = -509.0002f;
                    starShadow1.transform.localPosition = pos;
                    break;
            }
        }

        if (Timer3.timeLeft == 0 || Timer3.timerBar1.fillAmount == 0)
        {

            // This needs two stars. Example: with star 1 and resetCount 1, only the shadow shows
            // at -5, 84; at star 2, starTu1 lands on that same spot.
            if (GameControlScript.star >= 2)
            {
                pos = starTu1.transform.position;

                pos.x = -5;
                pos.y = 84;
                starTu1.transform.localPosition = pos;
            }

        }

    }
}
