/*
 * A drop place of the sort-groceries (Timer7) and fill-the-fridge (Timer_Fridge) rounds. A grocery
 * item tagged with the place's class name ("Groceries", "Groceries1" ... "Groceries9") released
 * while touching it is snapped here and sets the place's flag; Start clears it. Groceries1 ...
 * Groceries9 are the same place with their own flag.
 */
using UnityEngine;

public class Groceries : MonoBehaviour
{
    public static bool GroceriesCount = false;

    void Start()
    {
        SetCount(false);
    }

    // Sets this place's own flag.
    protected virtual void SetCount(bool placed)
    {
        GroceriesCount = placed;
    }

    void OnCollisionStay2D(Collision2D coll)
    {
        if (coll.gameObject.tag == GetType().Name)
        {
            coll.collider.GetComponent<items>().collision = true;
            if (coll.collider.GetComponent<items>().dragging == false)
            {
                coll.collider.gameObject.transform.position = transform.position;
                SetCount(true);
            }
        }
    }

    void OnCollisionExit2D(Collision2D coll)
    {
        coll.collider.GetComponent<items>().collision = false;
    }
}
