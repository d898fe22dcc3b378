/*
 * Owns the retry button and the static resetCount, which the other result-screen scripts read to
 * decide where to put themselves. Start parks the button low at y -717 and sets resetCount to 1.
 * When time runs out, Update lifts the button into the row and activates it, and pressing it
 * reloads the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class reset : MonoBehaviour
{
    public GameObject reset1;
    Vector3 originalPosreset;

    Vector3 pos;

    public static bool resetBool = false;

    /// <summary>
    /// Static, so every result script reads the same value; 1 and 0 are the only values they act
    /// on.
    /// </summary>
    public static int resetCount;

    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(reset1.transform.position.x, reset1.gameObject.transform.position.y,
        reset1.gameObject.transform.position.z);

        pos = reset1.transform.position;
        pos.x = -111;
        pos.y = -717.0002f;
        reset1.transform.localPosition = pos;

        resetCount = 1;


    }

    // Update is called once per frame
    void Update()
    {


        if (timer.timeLeft == 0 || timer.timerBar1.fillAmount == 0)
        {
            switch (resetCount)
            {
                case 1:
                    // Moves the button to local y -92, the result row it shares with the menu and
                    // next-scene buttons.
                    pos = reset1.transform.position;
                    pos.x = -111;
                    pos.y = -92.00003f;
                    reset1.transform.localPosition = pos;
                    reset1.SetActive(true);
                    break;


                case 0:
                    pos = reset1.transform.position;
                    pos.x = -111;
                    pos.y = -717.0002f;
                    reset1.transform.localPosition = pos;

                    break;
            }
        }
    }

    public void resetscene()
    {
        string currentSceneName = SceneManager.GetActiveScene().name;

        // The load finishes after this frame, so the lines below still run on the objects of the
        // current scene.
        SceneManager.LoadScene(currentSceneName);

        resetBool = true;

        reset1.SetActive(false);

        resetCount++;
    }

}
