/*
 * Places the bed round's main menu button and returns to SELECT AREA when pressed. It follows the
 * same pattern as the other result buttons, keyed on timer1 and reset_bed.resetCount. Start also
 * clears GameControlScript.star, so every load of the scene starts that shared star total from
 * zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu_Bed : MonoBehaviour
{
    public GameObject mainmenu;
    Vector3 originalPosreset;

    Vector3 pos;
    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(mainmenu.transform.position.x, mainmenu.gameObject.transform.position.y,
       mainmenu.gameObject.transform.position.z);

        // Runs on every load of the scene, so a retry reload through reset_bed also clears the
        // total.
        GameControlScript.star = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0)
        {
            switch (reset_bed.resetCount)
            {
                case 1:

                    pos = mainmenu.transform.position;
                    // -16 sits between the retry button at -133 and LoadScene at 120 on the y -92
                    // row.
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
        SceneManager.LoadScene("SELECT AREA");
    }
}
