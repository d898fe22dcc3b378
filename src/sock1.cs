/*
 * Second sock target: a sock tagged sock1 or Sock1 that stays in contact and is no longer dragged
 * is moved onto this object, and sockCount1 becomes true for Timer5.
 */
using UnityEngine;


using System.Linq;

public class sock1 : MonoBehaviour
{
    public static bool sockCount1 = false;
    private string[] sockTags = new string[] { "sock1","Sock1" };

    void Start()
    {
        sockCount1 = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionStay2D(Collision2D coll)
    {
        if (sockTags.Contains(coll.gameObject.tag))
        {
            coll.collider.GetComponent<sockItem>().collision = true;
            if (coll.collider.GetComponent<sockItem>().dragging == false)
            {
                coll.collider.gameObject.transform.position = transform.position;
                sockCount1 = true;
            }
        }
    }
    void OnCollisionExit2D(Collision2D coll)
    {
        // Clears collision so a later drop away from here sends the sock back; sockCount1 stays as
        // it is.
        coll.collider.GetComponent<sockItem>().collision = false;

        
    }
}
