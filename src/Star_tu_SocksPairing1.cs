/*
 * Puts the second result star in place when the socks-pairing round ends. Each frame after
 * Timer5's bar or time hits 0, starShadow1 goes to x -8.000008 at y 84 for
 * reset_SocksPairing.resetCount 1 or y -355 for 0, and starTu1 joins it at y 84 once
 * GameControlScript.star reaches 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Star_tu_SocksPairing1 : MonoBehaviour
{
    public GameObject starShadow1;
    public GameObject starTu1;
    private Vector3 originalPosreset, originalPosreset1, pos;
    void Start()
    {
        originalPosreset = new Vector3(starShadow1.transform.position.x,
                                                 starShadow1.transform.position.y,
                                                 starShadow1.transform.position.z);
        originalPosreset1 = new Vector3(starTu1.transform.position.x,
                                                 starTu1.transform.position.y,
                                                 starTu1.transform.position.z);
    }
    void Update()
    {
        if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft ==0)
        {

            switch (reset_SocksPairing.resetCount)
            {
                case 1:
                    pos = starShadow1.transform.position;
                    pos.x = -8.000008f;
                    pos.y = 84f;
                    starShadow1.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -8.000008f;
                    pos.y = -355f;
                    starShadow1.transform.localPosition = pos;

                    break;

            }
            if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft ==0)


            {

                // A star total of 1, from exactly two socks placed, leaves starTu1 unmoved; 2 or 3
                // stars move it. The check repeats each frame, so a total raised later in the same
                // round still moves it.
                if (GameControlScript.star >= 2)
                {
                    pos = starTu1.transform.position;
                    pos.x = -8.000008f;
                    pos.y = 84f;
                    starTu1.transform.localPosition = pos;
                }

            }           

        }
    }
}
