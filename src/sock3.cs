/*
 * Fourth sock target: while a sock2-style match tagged sock3 or Sock3 touches it, the sock is
 * flagged as colliding, then snapped here when not dragged, setting sockCount3 for Timer5.
 */
using UnityEngine;


using System.Linq;

public class sock3 : MonoBehaviour
{
    public static bool sockCount3 = false;
    private string[] sockTags = new string[] { "sock3","Sock3" };

    void Start()
    {


        // Reset on every load because static values carry over between scenes.
        sockCount3 = false;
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
                sockCount3 = true;
            }

    
        }
    }
    void OnCollisionExit2D(Collision2D coll)
    {
        coll.collider.GetComponent<sockItem>().collision = false;
    }
}
