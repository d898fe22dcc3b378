/*
 * Does the same job as LoadScene_BR for the bed round but reads timer1 and reset_bed instead.
 * After timer1's bar empties, it puts this button at local y -92 when reset_bed.resetCount is 1,
 * or at y -531 when it is 0. Pressing it loads UndertheBedScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene : MonoBehaviour
{
    public GameObject reset1;
    Vector3 originalPosreset;

    Vector3 pos;
    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,
        gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (timer1.timerBar1.fillAmount == 0 || timer1.timeLeft == 0) { 
            switch (reset_bed.resetCount)
            {
                case 1:

                    // Starts from this object's own position rather than reset1's, and keeps only
                    // its z.
                    pos = gameObject.transform.position;
                    // x 120 is the right column of the row, next to MainMenu_Bed at -16 and the
                    // retry button at -133.
                    pos.x = 120;
                    pos.y = -92.00006f;
                    transform.localPosition = pos;

                    break;

                case 0:
                    pos = gameObject.transform.position;
                    pos.x = 120;
                    pos.y = -531;
                    transform.localPosition = pos;

                    break;
            }
        }
    }

        public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene("UndertheBedScene");
    }
}
