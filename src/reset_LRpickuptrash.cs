/*
 * Retry button of the living-room round run by Timer4, and owner of the resetCount that
 * Timeup_LRpickuptrash reads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class reset_LRpickuptrash : MonoBehaviour
{
    public GameObject reset1;
    private Vector3 pos;
    public static int resetCount = 0;

    // Start is called before the first frame update
    void Start()
    {
        resetCount = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if ((Timer4.timeLeft == 0) || (Timer4.timerBar1.fillAmount == 0))
        {
            switch (resetCount)
            {
                case 1:
                    pos = reset1.transform.position;
                    pos.x = -133;
                    pos.y = -92.00003f;
                    reset1.transform.localPosition = pos;
                    break;

                case 0:
                    pos = reset1.transform.position;
                    pos.x = -133;
                    pos.y = -531;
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
