/*
 * Runs the round's countdown and turns the number of placed toys into stars and a saved score.
 * Start resets the shared static state and leaves gamePaused false, so the bar stays full until
 * something sets gamePaused true. Update then drains timeLeft and the bar fill each frame. The
 * static timerBar1, timeLeft and count are read by the result scripts, and ToyBox increments
 * count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class timer : MonoBehaviour
{
    public static Image timerBar1 = null; //remaining time

    public static float timeLeft;
    /// <summary>
    /// ToyBox raises this each time it absorbs a toy into the box.
    /// </summary>
    public static int count; // counts how many items are in a draws

    private string sceneToChangeTo;

    public static bool gamePaused; // to determinate the game has started running or not.
    public  float maxTime = 20f; // gets maxtime

    public static bool timeLeftBool;

    public AudioSource VeryGood;


    

    // Start is called before the first frame update
    void Start()
    {
        timerBar1 = GetComponent<Image>(); // gets the timer component
        timeLeft = maxTime; // assigns timeleft to maxtime
        count = 0;
        gamePaused = false;

        VeryGood = GetComponent<AudioSource>();



    }

    // Update is called once per frame
    void Update()
    {
        if (gamePaused == true && timeLeft > 0)
        {
            // This can step below zero; on the next frame the loop stops because timeLeft > 0
            // fails.
            timeLeft -= Time.deltaTime;

            // For example, with maxTime 20 and 5 seconds left the fill is 0.25. Image clamps a
            // negative result to 0, which is why the other scripts test fillAmount as well as
            // timeLeft.
            timerBar1.fillAmount = timeLeft / maxTime;
            //ui fill amount of the bar changes gradually to the time remaining / amount of time remaining


            if (gamePaused == false)
            {

                timerBar1.fillAmount = Time.deltaTime;
            }

            if (count <= 4 && timerBar1.fillAmount == 0) // takes one health point away if fewer than five items are in the box when the bar is empty.
            {
                
                GameControlScript.health -= 1;


            }

            // The first two stars are added once, when the round ends: the bar empties or ten items
            // end it.
            if (count >= 5 && (timerBar1.fillAmount == 0 || count >= 10)) // adds one star to the total if items within the box are equal to or greater than this number.
            {
                // Setting the score to 1 here restarts the saved total; the next two blocks then
                // add to it.
                PlayerPrefs.SetInt("score", 1);

                GameControlScript.star += 1;



            }

            if (count >= 8 && (timerBar1.fillAmount == 0 || count >= 10)) // adds one star to the total if items within the box are equal to or greater than this number.
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                GameControlScript.star += 1;

               

            }

            if (count >= 10) // adds one star to the total if items within the box are equal to or greater than this number.
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                GameControlScript.star += 1;

                // Ten items end the round at once: timeLeft 0 stops this loop and makes the result
                // scripts' time-up checks true.
                timeLeft = 0;

                timeLeftBool = true;

                VeryGood.Play();



            }

        }

        else
        {
        }
    }

    public void OnApplicationQuit()
    {

    }


}
