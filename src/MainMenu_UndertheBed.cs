/*
 * Once Timer2's round ends, places the mainmenu object at one of two fixed spots picked by
 * reset_UndertheBed.resetCount, and loads the SELECT AREA scene from ChangeToScene.
 */
using System.Security.Authentication.ExtendedProtection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu_UndertheBed : MonoBehaviour
{
    public GameObject mainmenu;
    private Vector3 originalPosreset;
    private Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(mainmenu.transform.position.x, mainmenu.gameObject.transform.position.y, mainmenu.gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
        {
            switch (reset_UndertheBed.resetCount)
            {
                // resetCount is 1 once reset_UndertheBed.Start has run, giving x = -16, y = -92; a
                // count of 0 gives y = -531 instead.
                case 1:
                    pos = mainmenu.transform.position;
                    pos.x = -16;
                    pos.y = -92.00003f;
                    mainmenu.transform.localPosition = pos;
                    break;

                case 0:
                    pos = mainmenu.transform.position;
                    pos.x = -16;
                    pos.y = -531;
                    mainmenu.transform.localPosition = pos;
                    break;
            }
        }
    }

    public void ChangeToScene(string sceneToChangeTo)
    {
        // Loaded by name, so SELECT AREA must be listed in the build's scenes.
        SceneManager.LoadScene("SELECT AREA");
    }
}
