/*
 * Accepts dragged toys. While a toy tagged items touches the box, it is marked as colliding so
 * that drop leaves it there. Once the toy is released, it is snapped to the box, destroyed with a
 * sound and counted in timer.count.
 */
using UnityEngine;

public class ToyBox : MonoBehaviour
{

    public AudioSource dripSound;
    public static int i = 0;
    // Start is called before the first frame update
    void Start()
    {
         dripSound = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionStay2D(Collision2D col)
    {

        // Only objects with this tag are handled, and the code expects them to carry an items
        // component.
        if(col.collider.gameObject.tag == "items")
        {
            col.collider.GetComponent<items>().collision = true;

            // While the toy is still being dragged it is only flagged, so the player can pull it
            // away again; OnCollisionExit2D clears the flag.
            if(col.collider.GetComponent<items>().dragging == false)
            {
                col.collider.gameObject.transform.position = gameObject.transform.position;

                dripSound.Play();

                Destroy(col.collider.gameObject);

                timer.count++;
            }

        }
    }

    void OnCollisionExit2D(Collision2D col)
    {

        col.collider.GetComponent<items>().collision = false;
    }

    

}
