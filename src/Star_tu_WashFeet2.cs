/*
 * Third wash-feet star slot at x = 118. It follows the same Timer_WashFeet and
 * Reset_WashFeet.resetCount rules as the other two slots. Its star is shown whenever either
 * Germreveal flag is true.
 */
using UnityEngine;

public class Star_tu_WashFeet2 : MonoBehaviour
{
    public GameObject starShadow2;
    public GameObject starTu2;
    private Vector3 originalPosreset;
    private Vector3 originalPosreset1;
    private Vector3 pos;
  
    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow2.transform.position.x, starShadow2.transform.position.y, starShadow2.transform.position.z);
        originalPosreset1 = new Vector3(starTu2.transform.position.x, starTu2.transform.position.y, starTu2.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (Timer_WashFeet.timerBar1.fillAmount == 0 || Timer_WashFeet.timeLeft == 0)
        {
            // resetCount 1 places the shadow at y = 84 and 0 at y = -509.0002; any other value
            // leaves it alone.
            switch (Reset_WashFeet.resetCount)
            {
                case 1:
                    pos = starShadow2.transform.position;
                    pos.x = 118.0f;
                    pos.y = 84.0f;
                    starShadow2.transform.localPosition = pos;
                    break;

                case 0:
                    pos = starShadow2.transform.position;
                    pos.x = 118.0f;
                    pos.y = -509.0002f;
                    starShadow2.transform.localPosition = pos;
                    break;
            }
        }
        // This check sits after the first block but repeats the same timer condition, so the
        // timing matches the other two slots.
        if(Timer_WashFeet.timerBar1.fillAmount == 0 || Timer_WashFeet.timeLeft == 0)
        {
            // No star count is consulted; a germ reveal from either effect is enough to show this
            // star.
            if (GermEffect.Germreveal == true || HandWashEffect.Germreveal == true)
            {
                pos = starTu2.transform.position;

                pos.x = 118.0f;
                pos.y = 84.0f;
                starTu2.transform.localPosition = pos;
            }
        }
    }
}
