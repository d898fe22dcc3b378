/*
 * Middle star slot of the sorting-clothes result, at x ≈ -16. It follows the same Timer6 and
 * reset_SortingClothes.resetCount rules as the first slot, but the star appears only when
 * GameControlScript.star is at least 2. A score of 1 therefore leaves this shadow showing with no
 * star on it.
 */
using UnityEngine;

public class Star_tu_SortingClothes1 : MonoBehaviour
{
    public GameObject starShadow1;
    public GameObject starTu1;
    private Vector3 originalPosreset;
    private Vector3 originalPosreset1;
    private Vector3 pos;
  
    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(starShadow1.transform.position.x, starShadow1.transform.position.y, starShadow1.transform.position.z);
        originalPosreset1 = new Vector3(starTu1.transform.position.x, starTu1.transform.position.y, starTu1.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (Timer6.timerBar1.fillAmount == 0 || Timer6.timeLeft == 0)
        {
            // resetCount 1 places the shadow at y = 84 and 0 at y = -355; other values leave it
            // where it is.
            switch (reset_SortingClothes.resetCount)
            {
                case 1:
                    // x and y are replaced, while z comes from the world position and is written
                    // back as local z.
                    pos = starShadow1.transform.position;
                    pos.x = -15.99999f;
                    pos.y = 84.0f;
                    starShadow1.transform.localPosition = pos;
                    break;

                case 0:
                    pos = starShadow1.transform.position;
                    pos.x = -15.99999f;
                    pos.y = -355.0f;
                    starShadow1.transform.localPosition = pos;
                    break;
            }
            if (Timer6.timerBar1.fillAmount == 0 || Timer6.timeLeft == 0)
            {
                // The threshold is 2, so this star is shown together with the first slot's star
                // only when two or three stars were earned.
                if (GameControlScript.star >= 2)
                {
                    pos = starTu1.transform.position;

                    pos.x = -15.99999f;
                    pos.y = 84.0f;
                    starTu1.transform.localPosition = pos;
                }
            }
        }
    }
}
