/*
 * Places the third result star at the end of the socks-pairing round. While Timer5's bar fill or
 * timeLeft is 0, starShadow2 is set to x 115 and y 84 when reset_SocksPairing.resetCount is 1 or y
 * -355 when it is 0, and starTu2 goes to (115, 84) when GameControlScript.star is at least 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Star_tu_SocksPairing2 : MonoBehaviour
{
    public GameObject starShadow2;
    public GameObject starTu2;
    private Vector3 originalPosreset, originalPosreset1, pos;
    void Start()
    {
        originalPosreset = new Vector3(starShadow2.transform.position.x,
                                                 starShadow2.transform.position.y,
                                                 starShadow2.transform.position.z);
        originalPosreset1 = new Vector3(starTu2.transform.position.x,
                                                 starTu2.transform.position.y,
                                                 starTu2.transform.position.z);
    }
    void Update()
    {
        if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft ==0)
        {

            switch (reset_SocksPairing.resetCount)
            {
                case 1:
                    pos = starShadow2.transform.position;
                    pos.x = 115f;
                    pos.y = 84f;
                    starShadow2.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow2.transform.position;
                    pos.x = 115f;
                    pos.y = -355f;
                    starShadow2.transform.localPosition = pos;

                    break;

            }
            if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft ==0)


            {

                // Timer5 adds 3 only when all five socks are placed and 2 or 1 for fewer, so with
                // star starting at 0 only a full match moves this star.
                if (GameControlScript.star >= 3)
                {
                    pos = starTu2.transform.position;
                    pos.x = 115f;
                    pos.y = 84f;
                    starTu2.transform.localPosition = pos;
                }

            }           

        }
    }
}
