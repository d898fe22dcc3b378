/*
 * When Timer_BrushTeeth's bar is empty or its timeLeft is zero, sets this second shadow star at x
 * -5 by the reset count, and lifts the star to y 84 once GermEffect has revealed germs. Runs each
 * frame, rewriting the same positions while time stays up.
 */
using UnityEngine;

public class Star_tu_BrushTeeth1 : MonoBehaviour
{
    public GameObject starShadow1;
    public GameObject starTu1;
    //reset position
    Vector3 originalPosreset;
    Vector3 originalPosreset1;
    Vector3 pos;
    // Use this for initialization
    void Start()
    {
        originalPosreset = new Vector3(starShadow1.transform.position.x, starShadow1.transform.position.y, starShadow1.transform.position.z);
        originalPosreset1 = new Vector3(starTu1.transform.position.x, starTu1.transform.position.y, starTu1.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {

        if (Timer_BrushTeeth.timerBar1.fillAmount == 0 || Timer_BrushTeeth.timeLeft == 0)
        {
            // resetCount 1 puts the shadow at y 84 and 0 at y -509.0003; other values leave it
            // untouched.
            switch (Reset_BrushTeeth.resetCount)
            {
                case 1:
                    pos = starShadow1.transform.position;
                    pos.x = -5; pos.y = 84;
                    starShadow1.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -5; pos.y = -509.0003f;
                    starShadow1.transform.localPosition = pos;
                    break;
            }
            // Unlike the first brush-teeth star, only GermEffect.Germreveal counts here;
            // HandWashEffect is not checked.
            if ((Timer_BrushTeeth.timerBar1.fillAmount == 0 || Timer_BrushTeeth.timeLeft == 0) && (GermEffect.Germreveal == true ))
            {
                pos = starTu1.transform.position;
                pos.x = -5; pos.y = 84;
                starTu1.transform.localPosition = pos;
            }
        }

    }
}
