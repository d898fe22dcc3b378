using UnityEngine;

public class trashcanorganizing : MonoBehaviour
{
public static bool trashCanBool=false;
// Start is called before the first frame update
void Start()
{
trashCanBool=false;
}

// Update is called once per frame
void Update()
{
}

void OnCollisionStay2D(Collision2D coll)
{
if (coll.collider.gameObject.tag=="trashcan")
{
    coll.collider.GetComponent<OrganizeItem>().collision=true;
    
    if(!coll.collider.GetComponent<OrganizeItem>().dragging)
   {
       coll.collider.gameObject.transform.position=transform.position;
       trashCanBool=true;
   } 
  }
}

void OnCollisionExit2D(Collision2D coll)
{

coll.collider.GetComponent<OrganizeItem>().collision=false;
}
}
