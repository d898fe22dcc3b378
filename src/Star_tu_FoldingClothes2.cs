/*
 * After the Timer_FoldingClothes countdown ends, fixes the third shadow star at x 118 with a
 * height chosen by Reset_FoldingClothes.resetCount, and lifts the star to y 84 only if all four
 * Switch_FlodingClothes counters reach 3. Both checks repeat every frame.
 */
using UnityEngine;

public class Star_tu_FoldingClothes2 : MonoBehaviour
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
        if (Timer_FoldingClothes.timerBar1.fillAmount == 0 || Timer_FoldingClothes.timeLeft == 0)
        {
            // Count 1 puts the shadow at y 84 and count 0 at y -509.0002; any other count leaves
            // it in place.
            switch (Reset_FoldingClothes.resetCount)
            {
                case 1:
                    pos = starShadow2.transform.position;
                    pos.x = 118; pos.y = 84;
                    starShadow2.transform.localPosition = pos;
                    break;
                case 0:
                    pos = starShadow2.transform.position;
                    pos.x = 118; pos.y = -509.0002f;
                    starShadow2.transform.localPosition = pos;
                    break;
            }

        }


        // The timer condition is repeated because this test sits outside the block above; counts
        // of 3, 3, 2 and 3 keep the star down.
        if ((Timer_FoldingClothes.timerBar1.fillAmount == 0 || Timer_FoldingClothes.timeLeft == 0) && (Switch_FlodingClothes.switchObjectCount >= 3 && Switch_FlodingClothes_blue.switchObjectCount >= 3 && Switch_FlodingClothes_red.switchObjectCount >= 3 && Switch_FlodingClothes_white.switchObjectCount >= 3))
        {
            pos = starTu2.transform.position;
            pos.x = 118; pos.y = 84;
            starTu2.transform.localPosition = pos;
        }

    }
}
