/*
 * Runs a grocery round over ten static flags, Groceries.GroceriesCount through
 * Groceries9.GroceriesCount9: while gamePaused is true, timeLeft counts down over maxTime seconds,
 * a full set of flags ends the round early with three stars and a score point, and an empty bar
 * with only the first flag missing gives two stars. It does not check GameControlScript.health and
 * never takes health or stars.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer_Fridge : MonoBehaviour
{
    //timer variables
    public static Image timerBar1;
    public static float timeLeft;
    public float maxTime = 20;
    public static int count;
    public static int count1;
    public static int count2;
    public static int count3;
    public static int count4;
    private string sceneToChangeTo;
    //star and health variables
    public static int star;
    public static int health = 0;
    public static bool gamePaused;
    public AudioSource VeryGood;
    public static bool timeLeftBool; //check if timer is zero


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
            // For maxTime = 20 and 15 s left the fill is 0.75; Unity keeps fillAmount in 0 to 1,
            // so it reads 0 on the frame timeLeft falls to zero or below, the last frame this
            // block runs.
            timerBar1.fillAmount = timeLeft / maxTime;

            if (gamePaused == false)
            {
                timerBar1.fillAmount = Time.deltaTime;
            }

            // Tested on every counting frame; zeroing timeLeft below makes the outer test fail
            // next frame, so three stars and the score point are given once.
            if ((Groceries.GroceriesCount == true) && (Groceries1.GroceriesCount1 == true) && (Groceries2.GroceriesCount2 == true)
                && (Groceries3.GroceriesCount3 == true) && (Groceries4.GroceriesCount4 == true) && (Groceries5.GroceriesCount5 == true)
                && (Groceries6.GroceriesCount6 == true) && (Groceries7.GroceriesCount7 == true) && (Groceries8.GroceriesCount8 == true)
                && (Groceries9.GroceriesCount9 == true))
            {
                GameControlScript.star += 3;
                timeLeft = 0;
                timeLeftBool = true;
                VeryGood.Play();
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
            }
            if (timerBar1.fillAmount == 0)
            {
                if (Groceries.GroceriesCount == false)
                {
                    if (Groceries.GroceriesCount == false)
                    {
                        if (Groceries.GroceriesCount == false)
                        {
                            if (Groceries.GroceriesCount == false)
                            {
                                // Only the case where Groceries.GroceriesCount is false and all
                                // nine others are set earns two stars; any other incomplete set at
                                // time-out earns nothing and adds no score point.
                                if ((Groceries.GroceriesCount == false) && (Groceries1.GroceriesCount1 == true) && (Groceries2.GroceriesCount2 == true)
                    && (Groceries3.GroceriesCount3 == true) && (Groceries4.GroceriesCount4 == true) && (Groceries5.GroceriesCount5 == true)
                    && (Groceries6.GroceriesCount6 == true) && (Groceries7.GroceriesCount7 == true) && (Groceries8.GroceriesCount8 == true)
                    && (Groceries9.GroceriesCount9 == true))
                                {
                                    GameControlScript.star += 2;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

}
