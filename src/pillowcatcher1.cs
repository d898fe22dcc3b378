/*
 * The catcher for the pillow tagged pillow1. It flags the touching pillow as colliding, snaps it
 * here once it is released, and raises pillowBool1, which only Start clears.
 */
using UnityEngine;
using UnityEngine.UI;

public class pillowcatcher1 : MonoBehaviour
{

    public static int i = 0;
    public static bool pillowBool1 = false;
    // Start is called before the first frame update
    void Start()
    {

        pillowBool1 = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionStay2D(Collision2D coll)
    {
        if (coll.collider.gameObject.tag == "pillow1")
        {
            coll.collider.GetComponent<pillow>().collision = true;
            if (!coll.collider.GetComponent<pillow>().dragging)
            {
                coll.collider.gameObject.transform.position = this.transform.position;           
                pillowBool1 = true;
            }
        }
    }

    void OnCollisionExit2D(Collision2D coll)
    {
        // Every collider that leaves must carry a pillow component. Clearing collision makes a
        // drop elsewhere send the pillow back.
        coll.collider.GetComponent<pillow>().collision = false;

    }
}
