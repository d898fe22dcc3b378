/*
 * Countdown for the folding round. It grades progress read from the switchObjectCount of the four
 * Switch_FlodingClothes classes. Like the table timer, it starts with gamePaused false and only
 * runs once other code sets it true. Each frame it lowers timeLeft and updates the bar. Stars and
 * saved score points are added on the frame the round ends. Folding everything sets timeLeft to
 * zero, so later frames skip the block.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer_FoldingClothes : MonoBehaviour
{
    public float maxTime = 20f;
    
    public static int star;
    
    public static int health = 0;
    public static Image timerBar1;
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
        if (gamePaused == true && timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
            // Image keeps fillAmount within 0 to 1, so the frame that takes timeLeft to zero or
            // below reads as 0 and counts as the round's end.
            timerBar1.fillAmount = timeLeft / maxTime;
            if(gamePaused == false)
            {
                timerBar1.fillAmount = Time.deltaTime;
            }
            
            // Every item is at its last view: brown, blue and white after 2 clicks each, red after
            // 3.
            bool folded = Switch_FlodingClothes.switchObjectCount>=2 &&     //brown
                Switch_FlodingClothes_blue.switchObjectCount>=2 &&     //blue
                Switch_FlodingClothes_red.switchObjectCount>=3 &&     //red
                Switch_FlodingClothes_white.switchObjectCount>=2;     //white
            // The first two stars are added once, when the round ends: the bar empties or every
            // piece is folded.
            bool roundEnds = timerBar1.fillAmount == 0 || folded;

            // One star when every item has been clicked at least once by the end of the round.
            if( Switch_FlodingClothes.switchObjectCount>=1 &&    //brown
                Switch_FlodingClothes_blue.switchObjectCount>=1 &&     //blue
                Switch_FlodingClothes_red.switchObjectCount>=1 &&     //red
                Switch_FlodingClothes_white.switchObjectCount>=1 &&
                roundEnds
              )
            {   
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                GameControlScript.star++;
            }
            
            // The >= 0 terms always hold, because the counts start at 0 and only rise. This star
            // therefore needs brown and white, or blue and red, each clicked at least once.
            // Example: the bar empties with brown 1, white 1, blue 0 and red 0; only this star
            // applies, for a total of 1.
            if(roundEnds && (Switch_FlodingClothes.switchObjectCount>=1 &&   //brown
                    Switch_FlodingClothes_blue.switchObjectCount>=0 &&   //blue
                    Switch_FlodingClothes_red.switchObjectCount>=0 &&   //red 
                    Switch_FlodingClothes_white.switchObjectCount>=1    //white
                    
                    ||
                    
                Switch_FlodingClothes.switchObjectCount>=0 &&   //brown
                Switch_FlodingClothes_blue.switchObjectCount>=1 &&     //blue
                Switch_FlodingClothes_red.switchObjectCount>=1 &&   //red
                Switch_FlodingClothes_white.switchObjectCount>=0)   //white
                
                )    
            {   
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                GameControlScript.star++;
            }
            
            // A full fold also meets both checks above on the same frame, so it gives three stars
            // in total. Setting timeLeft to 0 then stops any further awards.
            if(folded)
            {   
                GameControlScript.star++;
                timeLeft = 0;
                timeLeftBool = true;
                VeryGood.Play();
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
            }
        }
        else
        {
            
            
        }
    }
}
