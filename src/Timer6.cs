/*
 * Runs a countdown round and its scoring: while gamePaused is true the bar drains over maxTime
 * seconds, and count, raised by white_basket for each white item it destroys, sets stars and score
 * when time runs out or count hits 10. Start clears GameControlScript.star, and Timeup_SC reads
 * the statics.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer6 : MonoBehaviour
{
    //timer variables
    public static Image timerBar1 = null;
    public static float timeLeft;
    public float maxTime = 20;
    public static int count;
    private string sceneToChangeTo;
    public static bool gamePaused;
    public static bool timeLeftBool; //check if timer is zero
    public AudioSource VeryGood;



    // Start is called before the first frame update
    void Start()
    {
        timerBar1 = GetComponent<Image>();
        timeLeft = maxTime;
        count = 0;
        GameControlScript.star = 0; //star
        gamePaused = false; //start of the game
        VeryGood = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if ((gamePaused == true) && (timeLeft > 0))
        {
            timeLeft -= Time.deltaTime;
            timerBar1.fillAmount = timeLeft / maxTime;

            if (gamePaused == false)
            {
                timerBar1.fillAmount = Time.deltaTime;
            }

            // Under 5 items at the end costs one health point; exactly 5 earns nothing, since the
            // one-star test below starts at 6.
            if ((timerBar1.fillAmount == 0) && (count < 5))
            {
                GameControlScript.health--;
            }
            // Zeroing timeLeft ends the round on the next frame; if 10 is reached on the frame the
            // bar empties, the two-star block below also runs.
            if (count >= 10)
            {
                GameControlScript.star += 3;
                timeLeft = 0;
                timeLeftBool = true;
                VeryGood.Play();
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
            }
            if (timerBar1.fillAmount == 0)
            {
                if (count >= 8)
                {
                    GameControlScript.star += 2;
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
            }
            if (timerBar1.fillAmount == 0)
            {
                if (count >= 6 && count < 8)
                {
                    GameControlScript.star++;
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
            }
        }
    }

}
