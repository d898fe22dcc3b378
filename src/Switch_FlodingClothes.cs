/*
 * Steps a brown item through three views, one per click, and plays a sound at each step.
 * switchObject holds the current step and switchObjectCount the number of steps made. Both are
 * static, so all instances share them, and Timer_FoldingClothes reads the count to award stars.
 * Start shows the first view and sets both back to 0.
 */
using UnityEngine;

public class Switch_FlodingClothes : MonoBehaviour
{
    public GameObject brown, brown1, brown2;
    public static int switchObject = 0;
    public int clickCount;
    public bool onDoubleClick;
    public bool onClick = true;
    public static int switchObjectCount;
    public AudioSource dripSound;
    
    // Start is called before the first frame update
    void Start()
    {
        brown.SetActive (true);
        brown1.SetActive (false);
        brown2.SetActive (false);
        // GetComponent replaces any AudioSource set in the inspector with the one on this object.
        dripSound = GetComponent<AudioSource>();
        
        switchObjectCount = 0;
        switchObject = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    
    public void SwitchAvatar ()
    {
        if (switchObject>=0) 
        {
            switchObject++;
            // From the third click on, switchObject passes 2 and matches no case, so the last view
            // stays and switchObjectCount stops at 2.
            switch(switchObject)
            {
                case 1:
                    switchObjectCount++;
                    brown.SetActive(false);
                    brown1.SetActive(true);
                    brown2.SetActive(false);
                    dripSound.Play();
                    break;
                    
                case 2:
                    switchObjectCount++;
                    brown.SetActive(false);
                    brown1.SetActive(false);
                    brown2.SetActive(true);
                    dripSound.Play();
                    break;
            }
        }
    }
}
