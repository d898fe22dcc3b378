/*
 * Once Timer6's bar is empty or its time is zero, this sets the first star slot of the
 * sorting-clothes result every frame. The shadow's place depends on
 * reset_SortingClothes.resetCount. The star itself shows only when GameControlScript.star is at
 * least 1.
 */
using UnityEngine;

public class Star_tu_SortingClothes : MonoBehaviour
{
    public GameObject starShadow;
    public GameObject starTu;
    
    private Vector3 originalPosreset;
    private Vector3 originalPosreset1;
    private Vector3 pos;

    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow.transform.position.x, starShadow.transform.position.y, starShadow.transform.position.z);
        originalPosreset1 = new Vector3(starTu.transform.position.x, starTu.transform.position.y, starTu.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if(Timer6.timerBar1.fillAmount == 0 || Timer6.timeLeft == 0)
        {
            // resetCount 1 lifts the shadow to y = 84, the row the star uses, and 0 drops it to y
            // = -355; any other value leaves it in place.
            switch(reset_SortingClothes.resetCount)
            {
                case 1:
                    // Only x and y are replaced; z keeps the value read from the world position
                    // and is written back as a local z.
                    pos = starShadow.transform.position;
                    pos.x = -136.0f;
                    pos.y = 84.0f;
                    starShadow.transform.localPosition = pos;
                    break;

                case 0:
                    pos = starShadow.transform.position;
                    pos.x = -136.0f;
                    pos.y = -355.0f;
                    starShadow.transform.localPosition = pos;
                    break;
            }
            if(Timer6.timerBar1.fillAmount == 0 || Timer6.timeLeft == 0)
            {
                // With one star or more, the star covers its shadow at the same spot (-136, 84).
                if (GameControlScript.star >= 1)
                {
                    pos = starTu.transform.position;

                    pos.x = -136.0f;
                    pos.y = 84.0f;
                    starTu.transform.localPosition = pos;
                }
            }
        }
    }
}
