using UnityEngine;

public class TrashCan : MonoBehaviour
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



    private void OnCollisionStay2D(Collision2D coll)
    {
        if (coll.collider.gameObject.tag == "trash")
        {
            coll.collider.GetComponent<Trash>().collision = true;

            if (!coll.collider.GetComponent<Trash>().dragging)
            {
                coll.collider.gameObject.transform.position = transform.position; //position of the trash is now on the trashcan position

                Destroy(coll.collider.gameObject); //destroy the item on collision

                Timer2.count++;
            }
        }

    }

    private void OnCollisionExit2D(Collision2D coll)
    {
        coll.collider.GetComponent<Trash>().collision = false;
    }
}
