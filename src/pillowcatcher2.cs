/*
 * The catcher for the pillow tagged pillow2. It flags the touching pillow as colliding so its drop
 * is not undone, snaps it here once it is released, and raises pillowBool2, which only Start
 * clears.
 */
using UnityEngine;
using UnityEngine.UI;

public class pillowcatcher2 : MonoBehaviour
{
    public AudioSource dripSound;
    public static int i = 0;
    public static bool pillowBool2 = false;
    // Start is called before the first frame update
    void Start()
    {
        dripSound = GetComponent<AudioSource>();
        pillowBool2 = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionStay2D(Collision2D coll)
    {
        if (coll.collider.gameObject.tag == "pillow2")
        {
            coll.collider.GetComponent<pillow>().collision = true;
            if (!coll.collider.GetComponent<pillow>().dragging)
            {
                coll.collider.gameObject.transform.position = this.transform.position;            
                pillowBool2 = true;
            }
        }
    }

    void OnCollisionExit2D(Collision2D coll)
    {
        // Every collider that leaves must carry a pillow component. Clearing collision lets a
        // later drop elsewhere return the pillow to its start.
        coll.collider.GetComponent<pillow>().collision = false;

    }
}
