/*
 * Steps a piece of furniture through its tidy states, one state per tap. Start shows only Bed and
 * clears the static counters. Each SwitchAvatar call advances switchObject, shows Bed plus exactly
 * one of Bed4, Bed5 or Bed6, plays a sound and adds one to switchObjectCount. The bed star scripts
 * compare that count with 1, 2 and 3.
 */
using UnityEngine;

public class Switch : MonoBehaviour
{
    public GameObject Bed;
    public GameObject Bed4;

    public GameObject Bed5;

    public GameObject Bed6;
    public int clickCount;

    public bool onDoubleClick;
    /// <summary>
    /// Static, so all Switch instances share the same step and count.
    /// </summary>
    public static int switchObject = 0;

    public static int switchObjectCount;
    public AudioSource dripSound;

    public bool onClick = true;

    // Start is called before the first frame update
    void Start()
    {
        Bed.SetActive(true);

        Bed4.SetActive(false);

        Bed5.SetActive(false);

        Bed6.SetActive(false);


        // Replaces any source assigned in the Inspector with the one on this object.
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
        

            if (switchObject >= 0)
            {

                // Incremented before the switch, so the first tap lands on case 1.
                switchObject++;
           

                // From the fourth call on, switchObject is 4 or more and matches no case. The
                // objects stay in the Bed6 state, no sound plays and switchObjectCount stops at 3.
                switch (switchObject)

                {
                    case 1:

                        switchObjectCount++;

                        Bed.SetActive(true);

                        Bed4.SetActive(true);

                        Bed5.SetActive(false);

                        Bed6.SetActive(false);

                        dripSound.Play();

                        break;

                    case 2:

                        switchObjectCount++;

                        Bed.SetActive(true);

                        Bed4.SetActive(false);

                        Bed5.SetActive(true);

                        Bed6.SetActive(false);



                        dripSound.Play();

                        break;

                    case 3:

                        switchObjectCount++;

                        Bed.SetActive(true);

                        Bed4.SetActive(false);

                        Bed5.SetActive(false);

                        Bed6.SetActive(true);

                        dripSound.Play();

                        break;

                }
            }

          
    }
}
