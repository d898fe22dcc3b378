/*
 * Runs the fix-the-couch round. While GameControlScript.health is at least 1 and gamePaused is
 * true, the bar drains. All three pillows in place on pillowcatcher, pillowcatcher1 and
 * pillowcatcher2 give three stars and end the round at once; when the bar empties first, each
 * pillow in place gives one star.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer3 : MonoBehaviour
{
    //timer variables
    public static Image timerBar1;
    public static float timeLeft;
    public float maxTime = 20f;
    public static bool gamePaused;
    public static bool timeLeftBool; //check if timer is zero
    public AudioSource VeryGood;

    // Start is called before the first frame update
    void Start()
    {
        timerBar1 = GetComponent<Image>();
        timeLeft = maxTime;
        GameControlScript.star = 0;
        gamePaused = false; //start of the game
        VeryGood = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (GameControlScript.health >= 1)
        {
            if (gamePaused == true && timeLeft > 0)
            {
                timeLeft -= Time.deltaTime;
                timerBar1.fillAmount = timeLeft / maxTime;

                if (pillowcatcher.pillowBool && pillowcatcher1.pillowBool1 && pillowcatcher2.pillowBool2)
                {
                    GameControlScript.star += 3;
                    timeLeft = 0;
                    timeLeftBool = true;
                    VeryGood.Play();
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
                else if (timerBar1.fillAmount == 0)
                {
                    if (pillowcatcher.pillowBool)
                        GameControlScript.star++;
                    if (pillowcatcher1.pillowBool1)
                        GameControlScript.star++;
                    if (pillowcatcher2.pillowBool2)
                        GameControlScript.star++;
                }
            }
        }
    }
}
