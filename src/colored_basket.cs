/*
 * Accepts colored clothes. An item tagged colored_clothes that touches the basket is marked as
 * colliding, and once it is no longer being dragged it is destroyed and Timer6.count is raised.
 */
using UnityEngine;
using UnityEngine.UI;

public class colored_basket : MonoBehaviour
{
    public static int i = 0;

    // Start is called before the first frame update
    void Start()
    {
      
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionStay2D(Collision2D col)
    {
        if(col.collider.gameObject.tag == "colored_clothes")
        {
            col.collider.GetComponent<items>().collision = true;
            if(!col.collider.GetComponent<items>().dragging)
            {
                col.collider.gameObject.transform.position = this.transform.position;
                Destroy(col.collider.gameObject);
                Timer6.count++;
            }
        }
    }

    void OnCollisionExit2D(Collision2D col)
    {
        // This runs for any collider that leaves, so every such collider must carry an items
        // component.
        col.collider.GetComponent<items>().collision = false;
    }
}
