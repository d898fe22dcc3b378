/*
 * Cycles a bed display through three overlay objects, one per call of SwitchAvatar. The base Bed
 * stays visible throughout, and the attached sound plays each time. Start shows only the base and
 * zeroes the shared counters, so the static switchObjectCount that timer1 reads counts switches
 * made since the scene began.
 */
using UnityEngine;
using UnityEngine.UI;

public class Switch1 : MonoBehaviour
{

    public GameObject Bed;
    public GameObject Bed1;
    public GameObject Bed2;
    public GameObject Bed3;
    public GameObject button;
    public GameObject button1;

    public bool onClick = true;
    public int clickCount;
    public bool onDoubleClick;

    public static int switchObject = 0;
    public static int switchObjectCount;

    public AudioSource dripSound;
    public static int buttonCount;

    // Start is called before the first frame update
    void Start()
    {
        Bed.SetActive(true);
        Bed1.SetActive(false);
        Bed2.SetActive(false);
        Bed3.SetActive(false);
        // Replaces any AudioSource set in the inspector with the one on this object. SwitchAvatar
        // calls Play on it, so this object must carry one.
        dripSound = GetComponent<AudioSource>();
        switchObjectCount = 0;
        switchObject = 0;
        buttonCount = 0;
      
        
        }

    // Update is called once per frame
    void Update()
    {


    }
    public void SwitchAvatar()
    {
            // switchObject only grows. After the third call it is 3, and the fourth call makes it
            // 4, which matches no case, so the third overlay stays and switchObjectCount stops at
            // 3.
            if (switchObject >= 0)
            {
                switchObject++;

                switch (switchObject)
                {
                    case 1:
                    switchObjectCount++;
                        Bed.SetActive(true);
                        Bed1.SetActive(true);
                        Bed2.SetActive(false);
                        Bed3.SetActive(false);
                        dripSound.Play();
                        break;
                    case 2:
                    switchObjectCount++;
                        Bed.SetActive(true);
                        Bed1.SetActive(false);
                        Bed2.SetActive(true);
                        Bed3.SetActive(false);
                        dripSound.Play();
                        break;
                    case 3:
                    switchObjectCount++;
                        Bed.SetActive(true);
                        Bed1.SetActive(false);
                        Bed2.SetActive(false);
                        Bed3.SetActive(true);
                        dripSound.Play();
                        break;
                }
            }

}

}
