/*
 * Trash can that takes in table trash dropped on it: it plays a sound, destroys the piece and adds
 * one to Timer_CleaningTable.count for each removal.
 */
using UnityEngine;

public class TableTrashCan : MonoBehaviour
{
    
    public static int i = 0;
    public AudioSource dripSound;
    // Start is called before the first frame update
    
    void Start()
    {
        dripSound = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    
    void Update()
    {
        
    }
    
    /// <summary>
    /// Runs every physics step while touching. A piece still being dragged is only flagged; it is
    /// moved here and destroyed on a step after dragging becomes false.
    /// </summary>
    void OnCollisionStay2D(Collision2D col)
    {
        if (col.collider.gameObject.tag == "table trash")
        {
            col.collider.GetComponent<TableTrash>().collision = true;
            if(col.collider.GetComponent<TableTrash>().dragging == false) {
                col.collider.gameObject.transform.position = this.transform.position;
                dripSound.Play();
                Destroy(col.collider.gameObject);
                // Timer_CleaningTable compares this count with 5, 6, 8 and 10 to set health loss
                // and stars.
                Timer_CleaningTable.count++;
            }
        }
    }
    
    void OnCollisionExit2D(Collision2D col)
    {
        col.collider.GetComponent<TableTrash>().collision = false;
    }
    
}
