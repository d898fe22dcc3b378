/*
 * Once the Timer3 countdown or its bar reaches zero, moves the referenced main-menu object to one
 * of two fixed local positions chosen by reset_fixingcouch.resetCount. It also loads the
 * area-select scene from a button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu_FixingCouch : MonoBehaviour
{

    public GameObject mainmenu;

    Vector3 originalPosreset;
    Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(mainmenu.transform.position.x, mainmenu.gameObject.transform.position.y, mainmenu.gameObject.transform.position.z);


    }

    // Update is called once per frame
    void Update()
    {
        if (Timer3.timeLeft == 0 || Timer3.timerBar1.fillAmount == 0)
        {
            // reset_fixingcouch.Start sets resetCount to 1. Any value other than 0 or 1 leaves the
            // menu where it is.
            switch (reset_fixingcouch.resetCount)
            {
                case 1:
                    pos = mainmenu.transform.position;
                    pos.x = 6.000002f;
                    pos.y = -92.00003f;
                    // The position is reapplied every frame while the time-up condition holds, not
                    // animated.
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
