/*
 * Runs the socks-pairing countdown and turns the placed socks into a star total. Start resets the
 * time, star count and gamePaused; each Update, while GameControlScript.health is at least 1 and
 * gamePaused is true, drains timeLeft and the bar. The five static sockCount flags set by the sock
 * targets decide the award: all five end the round at once for 3 stars, and when the bar empties,
 * three or four give 2 and two give 1. Other scripts read timerBar1 and timeLeft to place the
 * reset controls and stars.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer5 : MonoBehaviour
{
    public float maxTime = 20f;
    public static int star;
    /// <summary>
    /// Static so the reset, menu and star scripts can test for an empty bar; it is assigned only in
    /// Start.
    /// </summary>
    public static Image timerBar1;
    public static float timeLeft;
    public static int count, count1, count2, count3, count4;

    public static int health = 0;
    private string sceneToChangeTo;
    public static bool gamePaused;
    public static bool timeLeftBool;

    public AudioSource VeryGood;

    // Use this for initialization
    void Start()
    {
        timerBar1 = GetComponent<Image>();
        timeLeft = maxTime;
        count = 0;
        // Clearing the star total here means each load of the scene scores from 0.
        GameControlScript.star = 0;
     
        gamePaused = false;
        VeryGood = GetComponent<AudioSource>();
    }
    // Update is called once per frame
    void Update()
    {


        // Below 1 health nothing runs: the time neither drains nor scores, and health and star are
        // not copied.
        if (GameControlScript.health >= 1)
        {


            health = GameControlScript.health;
            star = GameControlScript.star;




            // gamePaused starts false, so the countdown waits until another script sets it true.
            // Once timeLeft is 0 or below the block stops running, so the scoring below happens in
            // a single frame.
            if (gamePaused == true && timeLeft > 0)
            {
                timeLeft -= Time.deltaTime;
                // Worked case: with maxTime 20 and 5 seconds left the fill is 0.25. Image clamps
                // fill to 0..1, so the frame that takes timeLeft to 0 or below gives exactly 0 and
                // lets the checks below fire.
                timerBar1.fillAmount = timeLeft / maxTime;

                if (gamePaused == false)
                {
                    timerBar1.fillAmount = Time.deltaTime;
                }

                if (sock4.sockCount4 == true && sock3.sockCount3 == true && sock2.sockCount2 == true && sock1.sockCount1 == true && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 3;
                    // Forcing timeLeft to 0 stops the countdown from the next frame and meets the
                    // timeLeft == 0 test the other scripts use, since the bar stays part-filled.
                    timeLeft = 0;
                    timeLeftBool = true;
                    VeryGood.Play();
                    PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")+1);


                }

                // Socks in place, for the sets that the checks below don't name one by one.
                int pairs = (sock4.sockCount4 ? 1 : 0) + (sock3.sockCount3 ? 1 : 0) + (sock2.sockCount2 ? 1 : 0) + (sock1.sockCount1 ? 1 : 0) + (sock.sockCount ? 1 : 0);

                // The 2-star chain: its eight named patterns each hold exactly three socks, and
                // the pairs fallback covers the other three-sock sets and any four. Example: four
                // socks placed matches no pattern, gives pairs 4 and reaches the fallback for +2.
                if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == false && sock2.sockCount2 == true && sock1.sockCount1 == true && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                // Only this pattern, with sock, sock1 and sock2 placed, also adds one to the saved
                // score.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);

            }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == false && sock2.sockCount2 == false && sock1.sockCount1 == true && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == false && sock2.sockCount2 == true && sock1.sockCount1 == false && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == false && sock2.sockCount2 == true && sock1.sockCount1 == true && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == true && sock2.sockCount2 == false && sock1.sockCount1 == true && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == true && sock2.sockCount2 == true && sock1.sockCount1 == false && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == true && sock2.sockCount2 == true && sock1.sockCount1 == true && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == true && sock2.sockCount2 == true && sock1.sockCount1 == false && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }
                else if (timerBar1.fillAmount == 0 && (pairs == 3 || pairs == 4))
                {
                    GameControlScript.star = GameControlScript.star + 2;
                }

                // Separate from the 2-star chain, but its named patterns hold exactly two socks
                // and its fallback needs pairs 2, so at most one chain adds stars; none or one
                // sock scores nothing.
                if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == false && sock2.sockCount2 == false && sock1.sockCount1 == true && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == false && sock2.sockCount2 == true && sock1.sockCount1 == false && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == false && sock2.sockCount2 == true && sock1.sockCount1 == true && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == true && sock2.sockCount2 == false && sock1.sockCount1 == false && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == false && sock2.sockCount2 == true && sock1.sockCount1 == false && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == false && sock3.sockCount3 == true && sock2.sockCount2 == true && sock1.sockCount1 == false && sock.sockCount == false)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && sock4.sockCount4 == true && sock3.sockCount3 == false && sock2.sockCount2 == false && sock1.sockCount1 == false && sock.sockCount == true)
                {
                    GameControlScript.star = GameControlScript.star + 1;
                }
                else if (timerBar1.fillAmount == 0 && pairs == 2)
                {
                    // Example: only sock and sock3 placed matches no named pattern, so pairs 2
                    // gives +1 here.
                    GameControlScript.star = GameControlScript.star + 1;
                }

            }

        }
    }
}
