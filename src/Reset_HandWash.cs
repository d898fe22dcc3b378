/*
 * Shows reset1 at a fixed spot when Timer_HandWash runs out, and reloads the active scene when
 * resetscene is called. The spot depends on the static resetCount: 1 gives y -92.00003, 0 gives y
 * -717.0002, both at x -111.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Reset_HandWash : MonoBehaviour
{
    public GameObject reset1;
    public static int resetCount = 0;
    private Vector3 originalPosreset, pos;
    void Start()
    {
        originalPosreset = new Vector3(reset1.transform.position.x,
                                                 reset1.gameObject.transform.position.y,
                                                 reset1.gameObject.transform.position.z);

        // Static fields keep their value across reloads, so Start resets resetCount to 1 for each
        // new load.
        resetCount = 1;
    }
    void Update()
    {
        if (Timer_HandWash.timerBar1.fillAmount == 0 || Timer_HandWash.timeLeft == 0)
        {
            // Any other count leaves reset1 unmoved.
            switch (resetCount)
            {
                case 1:
                    pos = reset1.transform.position;
                    pos.x = -111f;
                    pos.y = -92.00003f;
                    reset1.transform.localPosition = pos;
                    break;
                case 0:
                    pos = reset1.transform.position;
                    pos.x = -111f;
                    pos.y = -717.0002f;
                    reset1.transform.localPosition = pos;

                    break;

            }
        }

    }

    public void resetscene()
    {
        
        string currentScene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene(currentScene);
    }
}
