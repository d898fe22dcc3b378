/*
 * Keeps this button in place until the round ends, then moves it into the result row, and loads
 * the bed scene when pressed. Each frame after the timer bar empties, it reads reset.resetCount to
 * choose the shown or the hidden height.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_BR : MonoBehaviour
{
    public GameObject reset1;
    Vector3 originalPosreset;

    Vector3 pos;
    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(reset1.gameObject.transform.position.x, reset1.gameObject.transform.position.y,
        reset1.gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        // Both checks are needed because timeLeft can step a little below zero in timer's last
        // frame, while the bar's fill is clamped at 0.
        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0) { 
            switch (reset.resetCount)
            {
                case 1:

                    pos = reset1.transform.position;
                    // Only the z of reset1's position is kept. x and y are replaced with local
                    // values, and 120 is this button's column beside the reset and menu buttons.
                    pos.x = 120;
                    pos.y = -92.00003f;
                    transform.localPosition = pos;

                    break;

                case 0:
                    pos = reset1.transform.position;
                    pos.x = 120;
                    pos.y = -717.0002f;
                    transform.localPosition = pos;

                    break;
            }
        }
    }

    public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene("BedScene");
    }
}
