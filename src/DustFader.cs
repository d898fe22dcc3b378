/*
 * Tracks removal of up to four dust objects. Each DustDestroy variant destroys its own assigned
 * object, if it is still present, and adds one to the shared static dustCount. Start resets that
 * count and the four static flags.
 */
using UnityEngine;

public class DustFader : MonoBehaviour
{
    public static bool dustFaderBool = false;
    public static bool dustFaderBool1 = false;
    public static bool dustFaderBool2 = false;
    public static bool dustFaderBool3 = false;

    /// <summary>
    /// Static and shared by every instance. It counts dust objects destroyed since the most recent
    /// Start of any DustFader.
    /// </summary>
    public static int dustCount;

    public GameObject dustObject;
    public GameObject dustObject1;
    public GameObject dustObject2;
    public GameObject dustObject3;

    // Start is called before the first frame update
    void Start()
    {

        dustFaderBool = false;
        dustFaderBool1 = false;
        dustFaderBool2 = false;
        dustFaderBool3 = false;

        dustCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
      
    }
    public void DustDestroy()
    {
        // Unity's bool test on an object is false once the object is unassigned or has been
        // destroyed, so a repeat call in a later frame does not count twice.
        if (dustObject)
        {
            GameObject.Destroy(dustObject);
            dustCount++;
        }

    }
    public void DustDestroy1()
    {
        if (dustObject1)
        {
            GameObject.Destroy(dustObject1);
            dustCount++;
        }
    }
    public void DustDestroy2()
    {
        if (dustObject2)
        {
            GameObject.Destroy(dustObject2);
            dustCount++;
        }

    }
    public void DustDestroy3()
    {


        if (dustObject3)
        {
            GameObject.Destroy(dustObject3);
            dustCount++;
        }

    }

}
