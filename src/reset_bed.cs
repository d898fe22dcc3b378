/*
 * Retry button for the bed round, and owner of the static resetCount that the bed round's result
 * scripts switch on. Start sets resetCount to 1 without moving the button. When timer1's bar
 * empties, Update puts the button in the result row, and resetscene reloads the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class reset_bed : MonoBehaviour
{
    public GameObject reset1;
    Vector3 originalPosreset;

    Vector3 pos;

    public static bool resetBool = false;

    public static int resetCount;

    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(reset1.transform.position.x, reset1.gameObject.transform.position.y,
        reset1.gameObject.transform.position.z);

        resetCount = 1;

        
    }

    // Update is called once per frame
    void Update()
    {
        

        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {
            switch (resetCount)
            {
                case 1:

                    pos = reset1.transform.position;
                    // The shown slot uses x -133, while the lowered slot for resetCount 0 uses x
                    // -111.
                    pos.x = -133;
                    pos.y = -92.00003f;
                    reset1.transform.localPosition = pos;

                    break;

                case 0:
                    pos = reset1.transform.position;
                    pos.x = -111;
                    pos.y = -531;
                    reset1.transform.localPosition = pos;

                    break;
            }
        }
    }

    public void resetscene()
    {
        string currentSceneName = SceneManager.GetActiveScene().name;

        // The load completes after this frame, so resetBool and resetCount are still set below.
        SceneManager.LoadScene(currentSceneName);

        resetBool = true;

        resetCount++;
    }

}
