/*
 * Moves the time-up panel over the scene once the round ends. After the timer bar empties,
 * reset.resetCount 1 centres the panel at local (0, 0) and 0 moves it down to y -609. Start only
 * records the panel's starting world position in the static originalPosreset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Timeup : MonoBehaviour
{
    public GameObject reset1;
    public static Vector3 originalPosreset;

    public static Timeup timeup;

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

        if (timer.timerBar1.fillAmount == 0 || timer.timeLeft == 0)
        {
            switch (reset.resetCount)
            {
                case 1:

                    pos = gameObject.transform.position;
                    // Local (0, 0) is the centre of the parent; z is kept from the world position.
                    pos.x = 0;
                    pos.y = 0;
                    transform.localPosition = pos;

                    break;

                case 0:
                    pos = gameObject.transform.position;
                    pos.x = 0;
                    pos.y = -609;
                    transform.localPosition = pos;

                    break;
            }
        }
    }
}
