/*
 * Third sock target: contact with a collider tagged sock2 or Sock2 marks its sockItem as
 * colliding, and once released the sock is placed on this object and sockCount2 turns true.
 */
using UnityEngine;


using System.Linq;

public class sock2 : MonoBehaviour
{
    public static bool sockCount2 = false;
    private string[] sockTags = new string[] { "sock2","Sock2" };

    void Start()
    {


        sockCount2 = false;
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
                sockCount2 = true;
            }

    
        }
    }
    void OnCollisionExit2D(Collision2D coll)
    {
        // Only collision is cleared here, so sockCount2 stays true after the sock is pulled away.
        coll.collider.GetComponent<sockItem>().collision = false;
    }
}
