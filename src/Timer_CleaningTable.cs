/*
 * Countdown for the table-cleaning round. Start leaves gamePaused false, so nothing runs until
 * other code sets it true. Each frame it lowers timeLeft, updates the bar and grades count, the
 * number of pieces TableTrashCan has removed. Ten pieces end the round early with three stars.
 * Otherwise the grade is taken on the frame the bar empties.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer_CleaningTable : MonoBehaviour
{
    public float maxTime = 20f;
    
    public static Image timerBar1 = null;
    public static float timeLeft;
    public static int count;
    
    private string sceneToChangeTo;
    
    public static bool gamePaused;
    public static bool timeLeftBool;
    
    public AudioSource VeryGood;

    // Start is called before the first frame update
    
    void Start()
    {
        timerBar1 = GetComponent<Image>();
        timeLeft = maxTime;
        count = 0;
        GameControlScript.star = 0;
        gamePaused = false;
        VeryGood = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    
    void Update()
    {
        // Once timeLeft reaches zero or below, this test fails, so the empty-bar checks below run
        // on one frame only.
        if (gamePaused == true && timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
            // Example: 5 s left of 20 gives 0.25. The Image keeps fillAmount within 0 to 1, so
            // overshooting below zero reads as exactly 0.
            timerBar1.fillAmount = timeLeft / maxTime;
            if(gamePaused == false)
            {
                timerBar1.fillAmount = Time.deltaTime;
            }
            
            if(timerBar1.fillAmount==0)
            {
                // Fewer than 5 pieces when time runs out costs one health point. Exactly 5 brings
                // neither a penalty nor a star.
                if(count<5)
                {        
                    GameControlScript.health -= 1;
                }
            }
            
            // Reaching 10 pieces before time runs out gives three stars and a score point. Setting
            // timeLeft to 0 then stops the countdown, so the award happens once.
            if(count>=10)
            {
                GameControlScript.star = GameControlScript.star + 3;
                timeLeft = 0;
                timeLeftBool = true;
                VeryGood.Play();
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
            }
            
            if(timerBar1.fillAmount==0)
            {
                // Examples when the bar empties: 8 or 9 pieces give two stars, and 6 or 7 give one
                // star through the next check.
                if(count>=8)
                {        
                    GameControlScript.star = GameControlScript.star + 2;
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                }
            }
            
            if(timerBar1.fillAmount==0  && count>=6 && count<8)
            {
                    GameControlScript.star = GameControlScript.star + 1;
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
            }

        }
        else
        {
            

        }
    }
}
