/*
 * Reveals the first of three result stars when the socks-pairing round ends. Once Timer5's bar or
 * time is 0, Update places starShadow at (-128, 84) when reset_SocksPairing.resetCount is 1 or
 * (-128, -355) when it is 0, and moves starTu to (-128, 84) when GameControlScript.star is at
 * least 1. The two sibling star scripts do the same for thresholds 2 and 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Star_tu_SocksPairing : MonoBehaviour
{
    public GameObject starShadow;
    public GameObject starTu;
    private Vector3 originalPosreset, originalPosreset1, pos;
    void Start()
    {
        originalPosreset = new Vector3(starShadow.transform.position.x,
                                                 starShadow.transform.position.y,
                                                 starShadow.transform.position.z);
        originalPosreset1 = new Vector3(starTu.transform.position.x,
                                                 starTu.transform.position.y,
                                                 starTu.transform.position.z);
    }
    void Update()
    {
        if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft ==0)
        {

            switch (reset_SocksPairing.resetCount)
            {
                case 1:
                    pos = starShadow.transform.position;
                    pos.x = -128f;
                    pos.y = 84f;
                    starShadow.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow.transform.position;
                    pos.x = -128f;
                    pos.y = -355f;
                    starShadow.transform.localPosition = pos;

                    break;

            }
            if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft ==0)


            {

                // Worked case: three socks placed earns 2 stars, so this star and the second are
                // moved into place while the third is not.
                if (GameControlScript.star >= 1)
                {
                    pos = starTu.transform.position;
                    pos.x = -128f;
                    pos.y = 84f;
                    starTu.transform.localPosition = pos;
               
                }

            }           

        }
    }
}
