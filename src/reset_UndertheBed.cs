/*
 * Holds resetCount, which the other round-end scripts switch on, places reset1 at one of two spots
 * once Timer2's round ends, and reloads the active scene from resetscene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Image = UnityEngine.UI.Image;

public class reset_UndertheBed : MonoBehaviour
{

    public GameObject reset1;
    private Vector3 originalPosreset;
    private Vector3 pos;
    public static int resetCount = 0;

    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(reset1.transform.position.x, reset1.gameObject.transform.position.y, reset1.gameObject.transform.position.z);
        // Static fields keep their values across scene loads, so Start sets resetCount to 1 each
        // time the scene begins.
        resetCount = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if ((Timer2.timeLeft == 0) || (Timer2.timerBar2.fillAmount == 0))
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
        // Reloading by name reruns every Start in the scene, which resets Timer2's time and count
        // and this resetCount.
        SceneManager.LoadScene(currentScene);
    }
}
