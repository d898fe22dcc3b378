/*
 * Copies the shared health and star values from GameControlScript into three heart icons and three
 * star icons every frame. It also adjusts those values once each time the timer bar empties.
 * Health is capped at 3 for display, and a health of 0 hides all hearts and sets Time.timeScale to
 * 0. The barEmpty flag makes the scoring step run only on the frame the bar first reads 0, and the
 * static count decides between a reward and a penalty.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FixingCouch_GC : MonoBehaviour
{
    /// <summary>
    /// These are local copies used for display only; clamping them never changes the shared values.
    /// </summary>
    private int health = 0;
    private int star = 0;

    /// <summary>
    /// Static so other code can raise it. At time-out, a count of 6 or more earns a star, and 5 or
    /// fewer costs a star and a life.
    /// </summary>
    public static int count = 0;
    private bool barEmpty = true; // the timer bar was empty last frame; true until it is seen filled

    public GameObject heart1, heart2, heart3;
    public GameObject star1, star2, star3;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (GameControlScript.health >= 0)
        {


            health = GameControlScript.health;
            star = GameControlScript.star;


            //lives and stars
            if (health >= 4)
            {
                health = 3;
            }

            switch (health)
            {
                case 3:
                    health = 3;
                    heart1.SetActive(true);
                    heart2.SetActive(true);
                    heart3.SetActive(true);
                    break;
                case 2:
                    health = 2;
                    heart1.SetActive(true);
                    heart2.SetActive(true);
                    heart3.SetActive(false);
                    break;
                case 1:
                    health = 1;
                    heart1.SetActive(true);
                    heart2.SetActive(false);
                    heart3.SetActive(false);
                    break;


                case 0:
                    health = 0;
                    heart1.SetActive(false);
                    heart2.SetActive(false);
                    heart3.SetActive(false);
                    Time.timeScale = 0;
                    break;

            }
            // Star values above 3 match no case below, so the star icons keep whatever state they
            // last had.
            if (star <= 0)
            {
                star = 0;
            }

            switch (star)
            {
                case 3:
                    star1.SetActive(true);
                    star2.SetActive(true);
                    star3.SetActive(true);
                    break;
                case 2:
                    star1.SetActive(true);
                    star2.SetActive(true);
                    star3.SetActive(false);
                    break;
                case 1:
                    star1.SetActive(true);
                    star2.SetActive(false);
                    star3.SetActive(false);
                    break;
                case 0:
                    star1.SetActive(false);
                    star2.SetActive(false);
                    star3.SetActive(false);
                    break;
            }


        }

        


        // Example: the bar empties with count 6 while barEmpty is false, so star rises by 1. On
        // the next frame barEmpty is true, and nothing repeats until the bar has been seen
        // non-empty again.
        if (count >= 6 && timer.timerBar1.fillAmount == 0 && !barEmpty)
        {
            GameControlScript.star++;
        }

        if (count <= 5 && timer.timerBar1.fillAmount == 0 && !barEmpty)
        {
            GameControlScript.star--;
            GameControlScript.health--;
        }
        barEmpty = timer.timerBar1.fillAmount == 0;
    }
}
