/*
 * Steps a blue item through three views, one per click, with a sound at each step. The static
 * switchObject and switchObjectCount are shared by all instances and reset in Start.
 * Timer_FoldingClothes treats a count of 2 as fully folded.
 */
using UnityEngine;

public class Switch_FlodingClothes_blue : MonoBehaviour
{
    public GameObject blue, blue1, blue2;
    public static int switchObject = 0;
    public int clickCount;
    public bool onDoubleClick;
    public bool onClick = true;
    public static int switchObjectCount;
    public AudioSource dripSound;

    // Start is called before the first frame update
    void Start()
    {
        blue.SetActive (true);
        blue1.SetActive (false);
        blue2.SetActive (false);
        // The AudioSource on this object overrides any one assigned in the inspector.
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
            // Clicks after the second match no case, so the view stays on blue2 and
            // switchObjectCount stays at 2.
            switch(switchObject)
            {
                case 1:
                    switchObjectCount++;
                    blue.SetActive(false);
                    blue1.SetActive(true);
                    blue2.SetActive(false);
                    dripSound.Play();
                    break;
                    
                case 2:
                    switchObjectCount++;
                    blue.SetActive(false);
                    blue1.SetActive(false);
                    blue2.SetActive(true);
                    dripSound.Play();
                    break;
            }
        }
    }
}
