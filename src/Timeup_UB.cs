/*
 * Once Timer2's round ends, places this object at an x of about -8 and y = 0 when
 * reset_UndertheBed.resetCount is 1, or at y = -455 when it is 0; other values leave it where it
 * is.
 */
using UnityEngine;

public class Timeup_UB : MonoBehaviour
{

    public GameObject reset1;
    private Vector3 originalPosreset;
    private Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        // Rechecked each frame, so the spot is reapplied while the round stays over.
        if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
        {
            switch (reset_UndertheBed.resetCount)
            {
                case 1:
                    pos = transform.position;
                    pos.x = -8.000018f;
                    pos.y = 0;
                    transform.localPosition = pos;
                    break;

                case 0:
                    pos = transform.position;
                    pos.x = -8.000018f;
                    pos.y = -455;
                    transform.localPosition = pos;
                    break;
            }
        }
    }
}
