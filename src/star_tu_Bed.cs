/*
 * Shows the left star for the bed round, driven by Switch and Switch1 tap counts instead of toys.
 * After timer1's bar empties, the shadow goes to the row at y 84 when reset_bed.resetCount is 1, or
 * to y -355 when it is 0. The star is placed in the same slot once each is tapped. Start only
 * records world positions and moves neither object.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class star_tu_Bed : MonoBehaviour
{
    public GameObject starShadow;
    public GameObject starTu;

    Vector3 originalPosreset;

    Vector3 originalPosreset1;

    Vector3 pos;



    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow.transform.position.x, starShadow.transform.position.y,
        starShadow.transform.position.z);

        originalPosreset1 = new Vector3(starTu.transform.position.x, starTu.transform.position.y,
        starTu.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {
            switch (reset_bed.resetCount)
            {
                case 1:

                    pos = starShadow.transform.position;
                    // x -140 is the left slot; star_tu_Bed1 uses -20 and star_tu_Bed2 uses 103.
                    pos.x = -140;
                    pos.y = 84;
                    starShadow.transform.localPosition = pos;

                    break;

                case 0:
                    pos = starShadow.transform.position;
                    pos.x = -140;
                    // -355 is the lowered height for stars in this scene, compared with -509 in
                    // the toy-box scene.
                    pos.y = -355;
                    starShadow.transform.localPosition = pos;
                    break;
            }

            if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
            {

                // 1 is the smallest threshold; star_tu_Bed1 uses 2 and star_tu_Bed2 uses 3.
                if (Switch.switchObjectCount >= 1 && Switch1.switchObjectCount >= 1)
                {
                    pos = starTu.transform.position;

                    pos.x = -140;
                    pos.y = 84;
                    starTu.transform.localPosition = pos;
                }

            }
        }

    }
    
}
