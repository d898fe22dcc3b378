/*
 * Watches for the end of the round, then places the main menu button in the result row according
 * to reset.resetCount, and sends the player to the SELECT AREA scene when pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mainMenu : MonoBehaviour
{
    public GameObject mainmenu;
    Vector3 originalPosreset;

    Vector3 pos;
    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(mainmenu.transform.position.x, mainmenu.gameObject.transform.position.y,
       mainmenu.gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame once the timer has emptied, so the position is applied again each frame
        // rather than once.
        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {
            switch (reset.resetCount)
            {
                case 1:

                    pos = mainmenu.transform.position;
                    // Uses the same height of -92 as the reset button and LoadScene_BR, so the
                    // three buttons share one row, with this one in the middle column between -111
                    // and 120.
                    pos.x = 6.000002f;
                    pos.y = -92.00003f;
                    mainmenu.transform.localPosition = pos;

                    break;

                case 0:
                    pos = mainmenu.transform.position;
                    pos.x = 6.000002f;
                    pos.y = -717.0002f;
                    mainmenu.transform.localPosition = pos;
                    break;
            }
        }
    }

    public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene("SELECT AREA");
    }
}
