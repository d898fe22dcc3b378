/*
 * Keeps reset1 at a low spot until Timer_FoldingClothes ends, then moves it to y -92.00003 and
 * reactivates it; resetscene reloads the active scene. Start places it at y -717.0002, the same
 * spot as case 0, and sets resetCount to 1, which resetscene then increments.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Reset_FoldingClothes : MonoBehaviour
{
    public GameObject reset1;
    public static int resetCount;
    private Vector3 originalPosreset, pos;
    public static bool resetBool = false;
    void Start()
    {
        originalPosreset = new Vector3(reset1.transform.position.x,
                                                 reset1.gameObject.transform.position.y,
                                                 reset1.gameObject.transform.position.z);

        pos = reset1.transform.position;
        pos.x = -111f;
        pos.y = -717.0002f;
        reset1.transform.localPosition = pos;

        resetCount = 1;
    }
    void Update()
    {
        if (Timer_FoldingClothes.timeLeft ==0 ||Timer_FoldingClothes.timerBar1.fillAmount == 0)
        {
            switch (resetCount)
            {
                case 1:
                    pos = reset1.transform.position;
                    pos.x = -111f;
                    pos.y = -92.00003f;
                    reset1.transform.localPosition = pos;
                    reset1.SetActive(true);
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
        // LoadScene finishes on the next frame, so these lines still act on the current objects:
        // resetCount goes from 1 to 2, then the new scene's Start sets it back to 1, while
        // resetBool stays true.
        resetBool = true;
        reset1.SetActive(false);
        resetCount ++;
 
    }
}
