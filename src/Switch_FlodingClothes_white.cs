/*
 * Steps a white item through three views, one per click, with a sound at each step. The static
 * switchObject and switchObjectCount are shared across instances and reset in Start.
 * Timer_FoldingClothes reads the count, and 2 means fully folded.
 */
using UnityEngine;

public class Switch_FlodingClothes_white : MonoBehaviour
{
    public GameObject white, white1, white2;
    public static int switchObject = 0;
    public int clickCount;
    public bool onDoubleClick;
    public bool onClick = true;
    public static int switchObjectCount;
    public AudioSource dripSound;
    
    // Start is called before the first frame update
    void Start()
    {
        white.SetActive (true);
        white1.SetActive (false);
        white2.SetActive (false);
        // The AudioSource on this object replaces any one assigned in the inspector.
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
            // After the second click, switchObject exceeds 2 and matches no case, so white2 stays
            // shown and switchObjectCount stays at 2.
            switch(switchObject)
            {
                case 1:
                    switchObjectCount++;
                    white.SetActive(false);
                    white1.SetActive(true);
                    white2.SetActive(false);
                    dripSound.Play();
                    break;
                    
                case 2:
                    switchObjectCount++;
                    white.SetActive(false);
                    white1.SetActive(false);
                    white2.SetActive(true);
                    dripSound.Play();
                    break;
            }
        }
    }
}
