/*
 * Steps a red item through four views, one per click, and plays a sound at each step. The static
 * switchObject and switchObjectCount are shared across instances and reset in Start. Red needs one
 * more click than the other colours: Timer_FoldingClothes needs its count to reach 3 before the
 * whole set counts as folded.
 */
using UnityEngine;

public class Switch_FlodingClothes_red : MonoBehaviour
{
    public GameObject red, red1, red2, red3;
    public static int switchObject = 0;
    public int clickCount;
    public bool onDoubleClick;
    public bool onClick = true;
    public static int switchObjectCount;
    public AudioSource dripSound;

    // Start is called before the first frame update
    void Start()
    {
        red.SetActive (true);
        red1.SetActive (false);
        red2.SetActive (false);
        red3.SetActive (false);
        // GetComponent overrides any AudioSource assigned in the inspector.
        dripSound = GetComponent<AudioSource>();

        switchObjectCount = 0;
        switchObject = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void SwitchAvatar()
    {
        if (switchObject>=0) 
        {
            switchObject++;
            // Click 1 shows red1, click 2 shows red2 and click 3 shows red3. From the fourth click
            // on, no case matches, so red3 stays and switchObjectCount stops at 3.
            switch(switchObject)
            {
                case 1:
                    switchObjectCount++;
                    red.SetActive(false);
                    red1.SetActive(true);
                    red2.SetActive(false);
                    red3.SetActive(false);
                    dripSound.Play();
                    break;
                    
                case 2:
                    switchObjectCount++;
                    red.SetActive(false);
                    red1.SetActive(false);
                    red2.SetActive(true);
                    red3.SetActive(false);
                    dripSound.Play();
                    break;
                    
                case 3:
                    switchObjectCount++;
                    red.SetActive(false);
                    red1.SetActive(false);
                    red2.SetActive(false);
                    red3.SetActive(true);
                    dripSound.Play();
                    break;
            }
        }
    }
}
