/*
 * Runs the bed round's countdown while health is at least 1 and gamePaused is true, drawing the
 * remaining fraction into the Image on this object. It awards stars and score from the switch
 * counts of Switch and Switch1. Start sets gamePaused to false, so the countdown only moves once
 * other code sets it to true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class timer1 : MonoBehaviour
{

    public float maxTime = 20f;
    public static int star;
    public static Image timerBar1;
    public static float timeLeft;
    public static int count;
    private string sceneToChangeTo;
    public static int health = 0;
    public static bool gamePaused;
    public static bool timeLeftBool;

    public AudioSource VeryGood;

    // Start is called before the first frame update
    void Start()
    {
        timerBar1 = GetComponent<Image>();
        timeLeft = maxTime;
        count = 0;
        gamePaused = false;
        VeryGood = GetComponent<AudioSource>();

    }

    void Update()
    {
        if (GameControlScript.health >= 1)
        {
            health = GameControlScript.health;
            if (gamePaused && timeLeft > 0)
            {
                // Start the Timer
                timeLeft -= Time.deltaTime;
                // Example: with maxTime 20 and 5 seconds left, the fill is 0.25. Image clamps the
                // fill to the range 0 to 1, so a step past zero reads as 0.
                timerBar1.fillAmount = timeLeft / maxTime; // The fill "speed"

                // Reset the Timer
                if (!gamePaused)
                {
                    timerBar1.fillAmount = Time.deltaTime; // Change by changing the number behind the deltaTime
                }
                if (Switch.switchObjectCount == 0 && Switch1.switchObjectCount == 0 && timerBar1.fillAmount == 0)
                {
                    GameControlScript.health = GameControlScript.health - 1;
                }


                // A star for one and for two taps each, added once, when the round ends: the bar
                // empties or three taps each end it.
                bool roundEnds = timerBar1.fillAmount == 0 || Switch.switchObjectCount >= 3 && Switch1.switchObjectCount >= 3;
                // The block only runs while timeLeft was positive at the start of the frame, so an
                // emptied bar is seen on one frame only and each star is added once.
                if (Switch.switchObjectCount >= 1 && Switch1.switchObjectCount >= 1 && roundEnds)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                    GameControlScript.star++;
                }
                {
                    if (Switch.switchObjectCount >= 2 && Switch1.switchObjectCount >= 2 && roundEnds)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                        GameControlScript.star++;
                    }
                }

                // Example: three switches on each makes this true and also sets roundEnds, so the
                // two stars above plus this one give 3. Zeroing timeLeft then stops any further
                // frames of this block.
                if (Switch.switchObjectCount >= 3 && Switch1.switchObjectCount >= 3)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                    GameControlScript.star++;

                    timeLeft = 0;
                    timeLeftBool = true;
                    VeryGood.Play();
                }
            }

        }
    }



}
