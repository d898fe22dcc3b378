/*
 * Runs a countdown round and its scoring: while GameControlScript.health is at least 1 and
 * gamePaused is true, timeLeft drains over maxTime1 seconds and sets the bar's fill, and count,
 * which TrashCan raises for each trash item it destroys, decides stars, score and health loss. Its
 * statics let the position scripts react once time is up.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer2 : MonoBehaviour
{
    //timer variables
    public static Image timerBar2 = null;
    public static float timeLeft;
    public float maxTime1 = 20;
    public static int count;
    //star and health variables
    public static int star;
    public static int health = 0;
    public static bool gamePaused;
    public static bool timeLeftBool; //check if timer is zero
    public AudioSource VeryGood;



    // Start is called before the first frame update
    void Start()
    {
        timerBar2 = GetComponent<Image>();
        timeLeft = maxTime1;
        count = 0;
        gamePaused = false; //start of the game
        VeryGood = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (GameControlScript.health >= 1)
        {
            health = GameControlScript.health;

            if ((gamePaused == true) && (timeLeft > 0))
            {
                timeLeft -= Time.deltaTime;
                // With maxTime1 = 20 and 5 seconds left the fill is 0.25; Unity keeps fillAmount
                // within 0 to 1, so it reads 0 on the frame timeLeft drops to zero or below, and
                // the outer test then stops further runs.
                timerBar2.fillAmount = timeLeft / maxTime1;

                if (gamePaused == false)
                {
                    timerBar2.fillAmount = Time.deltaTime;
                }
                // Tiers by count: 10 or more awards three stars at once and ends the round by
                // zeroing timeLeft; at the end, 8 or 9 gives two, 5 to 7 one, and under 5 costs a
                // health point.
                if (count >= 10)
                {
                    GameControlScript.star += 3;
                    timeLeft = 0;
                    timeLeftBool = true;
                    VeryGood.Play();
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
                else if (count >= 8 && timerBar2.fillAmount == 0)
                {
                    GameControlScript.star += 2;
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
                else if (count >= 5 && timerBar2.fillAmount == 0)
                {
                    GameControlScript.star++;
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
                if ((count < 5) && (timerBar2.fillAmount == 0))
                {
                    GameControlScript.health--;
                }
            }
        }
    }

}
