using UnityEngine;

public class white_basket : MonoBehaviour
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

    private void OnCollisionStay2D(Collision2D col)
    {
        if (col.collider.gameObject.tag == "white_clothes")
        {
            col.collider.GetComponent<items>().collision = true;

            if (!col.collider.GetComponent<items>().dragging)
            {
                col.collider.gameObject.transform.position = transform.position;
                Destroy(col.collider.gameObject); //destroy the item on collision

                Timer6.count++;
            }
        }

    }

    private void OnCollisionExit2D(Collision2D col)
    {
        col.collider.GetComponent<items>().collision = false;
    }

}
