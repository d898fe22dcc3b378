/*
 * Fifth sock target: a collider tagged sock4 or Sock4 in contact is marked as colliding, and when
 * dragging is false it is moved to this position and sockCount4 turns true.
 */
using UnityEngine;


using System.Linq;

public class sock4 : MonoBehaviour
{
    public static bool sockCount4 = false;
    private string[] sockTags = new string[] { "sock4","Sock4" };

    void Start()
    {


        sockCount4 = false;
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
                sockCount4 = true;
            }

    
        }
    }
    void OnCollisionExit2D(Collision2D coll)
    {
        // Without this, a sock dragged off and dropped elsewhere would keep collision true and
        // stay where dropped.
        coll.collider.GetComponent<sockItem>().collision = false;
    }
}
