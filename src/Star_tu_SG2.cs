/*
 * After Timer7's countdown ends, fixes the third shadow star at x 111 by
 * Reset_SortingGroceries.resetCount and raises the star to y 84 only for a GameControlScript.star
 * of 3 or more. Runs every frame while time stays up.
 */
using UnityEngine;

public class Star_tu_SG2 : MonoBehaviour
{
    public GameObject starShadow2;
    public GameObject starTu2;
    //reset position
    Vector3 originalPosreset;
    Vector3 originalPosreset1;
    Vector3 pos;
    // Use this for initialization
    void Start()
    {
        originalPosreset = new Vector3(starShadow2.transform.position.x, starShadow2.transform.position.y, starShadow2.transform.position.z);
        originalPosreset1 = new Vector3(starTu2.transform.position.x, starTu2.transform.position.y, starTu2.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {

        if (Timer7.timerBar1.fillAmount == 0 || Timer7.timeLeft == 0)
        {
            // resetCount 1 lifts the shadow to y 84 and 0 sets it at y -381; other values do
            // nothing.
            switch (Reset_SortingGroceries.resetCount)
            {
                case 1:
                    // Only x and y are overwritten; z is taken from the world position and written
                    // as the local z.
                    pos = starShadow2.transform.position;
                    pos.x = 111; pos.y = 84;
                    starShadow2.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow2.transform.position;
                    pos.x = 111; pos.y = -381;
                    starShadow2.transform.localPosition = pos;
                    break;
            }
            if ((Timer7.timerBar1.fillAmount == 0 || Timer7.timeLeft == 0) && GameControlScript.star >= 3)
            {
                pos = starTu2.transform.position;
                pos.x = 111; pos.y = 84;
                starTu2.transform.localPosition = pos;
            }
        }

    }
}
