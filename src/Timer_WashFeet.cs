/*
 * Runs the round timer for the WashFeetEffect round: while health lasts and gamePaused is true,
 * timeLeft counts down over maxTime1 seconds and drains the bar, and when WashFeetEffect sets
 * Germreveal the round ends with three stars and a score point.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer_WashFeet : MonoBehaviour
{
    //timer variables
    public static Image timerBar1;
    public static float timeLeft;
    public float maxTime1 = 20;
    //star and health variables
    public static int star;
    public static int health = 0;
    public static int count;
    public static bool gamePaused;
    public static bool timeLeftBool; //check if timer is zero
    public AudioSource VeryGood;




    // Start is called before the first frame update
    void Start()
    {
        timerBar1 = GetComponent<Image>();
        timeLeft = maxTime1;
        count = 0;
        // Start clears the shared star total for this round.
        GameControlScript.star = 0; //star
        gamePaused = false; //start of the game
        VeryGood = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (GameControlScript.health >= 1)
        {
            health = GameControlScript.health;
            star = GameControlScript.star;

            if ((gamePaused == true) && (timeLeft > 0))
            {
                timeLeft -= Time.deltaTime;
                timerBar1.fillAmount = timeLeft / maxTime1;

                if (gamePaused == false)
                {
                    timerBar1.fillAmount = Time.deltaTime;
                }

                // Germreveal turns true 30 seconds after a press on WashFeetEffect; zeroing
                // timeLeft makes the outer test fail next frame, so the reward is given once. If
                // the bar empties before that, this block stops running and no stars come.
                if (WashFeetEffect.Germreveal == true)
                {
                    GameControlScript.star += 3;
                    timeLeft = 0;
                    timeLeftBool = true;
                    VeryGood.Play();
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
            }
        }
    }

}
