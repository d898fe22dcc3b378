/*
 * At time-up, places a star shadow at a fixed local position chosen by
 * reset_fixingcouch.resetCount. If at least one star was earned, it also moves the first star onto
 * the shadow's case-1 spot. Both checks run every frame while the condition holds, so the
 * positions are reapplied rather than moved once.
 */
using UnityEngine;

public class Star_tu_fixingcouch : MonoBehaviour
{

    public GameObject starShadow, starTu;

    Vector3 originalPosreset;
    Vector3 originalPosreset1;
    Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow.transform.position.x, starShadow.transform.position.y, starShadow.transform.position.z);
        originalPosreset1 = new Vector3(starTu.transform.position.x, starTu.transform.position.y, starTu.transform.position.z);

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

        if (Timer3.timeLeft == 0 || Timer3.timerBar1.fillAmount == 0)
        {

            // Example: with star at 1, starTu goes to -125, 84, the same x and y as the shadow in
            // case 1, so it covers the shadow. With star at 0, only the shadow shows.
            if (GameControlScript.star >= 1)
            {
                pos = starTu.transform.position;

                pos.x = -125;
                pos.y = 84;
                starTu.transform.localPosition = pos;

            }
        }

    }

}
