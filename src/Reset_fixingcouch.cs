/*
 * Owns the static resetCount that the time-up panels read. It moves its reset object into place
 * when Timer3 runs out and reloads the current scene on request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class reset_fixingcouch : MonoBehaviour
{
    public static int resetCount = 0;

    public GameObject reset1;

    Vector3 originalPosreset;
    Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(reset1.transform.position.x, reset1.gameObject.transform.position.y, reset1.gameObject.transform.position.z);
        // Every Start sets this to 1, so the case 0 branch runs only if other code sets resetCount
        // to 0 afterwards.
        resetCount = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (Timer3.timeLeft == 0 || Timer3.timerBar1.fillAmount == 0)
        {
            switch (resetCount)
            {
                case 1:
                    pos = reset1.transform.position;
                    pos.x = -111;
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
        // Reloading the active scene by its own name restarts it, so each Start runs again and
        // resets the values it sets.
        string temp = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene(temp);
    }
}
