/*
 * Acts as the drop target for the pen case, pen, pencil and scissors. While a tagged item touches
 * it, the item is marked as colliding so OrganizeItem's drop keeps it in place. Once released, the
 * item is pulled onto this object and a static flag records it. Timer_Organizing reads these flags
 * to grade the round.
 */
using UnityEngine;

public class penCase : MonoBehaviour
{
// Start is called before the first frame update
void Start()
{
// Start clears the flags because statics keep their values across scene reloads. Nothing else in
// this class clears them, so a placed item keeps counting until the next load.
penCaseBool=false;
penBool=false;
pencilBool=false;
scissorsBool=false;
}
public static bool penCaseBool=false;
public static bool penBool=false;
public static bool pencilBool=false;
public static bool scissorsBool=false;
    
private Vector3 temp1;

// Update is called once per frame
void Update()
{
}

/// <summary>
/// Runs on every physics step of contact, so the pull is reapplied for as long as the item stays
/// touching.
/// </summary>
void OnCollisionStay2D(Collision2D coll)
{
if (coll.collider.gameObject.tag=="pen case")
{
    coll.collider.GetComponent<OrganizeItem>().collision=true;
    
    if(!coll.collider.GetComponent<OrganizeItem>().dragging)
   {
      temp1=transform.position;
      // The pen case is held 10 units above this object's centre, while the other items sit
      // exactly on it.
      temp1.y+=10f;
       coll.collider.gameObject.transform.position=temp1;

       penCaseBool=true;
   } 
  }

   if (coll.collider.gameObject.tag =="pen")
{
    coll.collider.GetComponent<OrganizeItem>().collision=true;
  
   if(!coll.collider.GetComponent<OrganizeItem>().dragging)
   {
       coll.collider.gameObject.transform.position=transform.position;
       penBool=true;
   } 
  }

     if (coll.collider.gameObject.tag =="pencil")
{
    coll.collider.GetComponent<OrganizeItem>().collision=true;
  
   if(!coll.collider.GetComponent<OrganizeItem>().dragging)
   {
       coll.collider.gameObject.transform.position=transform.position;
       pencilBool=true;
   } 
  }


                  if (coll.collider.gameObject.tag =="scissors")
{
    coll.collider.GetComponent<OrganizeItem>().collision=true;
  
   if(!coll.collider.GetComponent<OrganizeItem>().dragging)
   {
       coll.collider.gameObject.transform.position=transform.position;
       scissorsBool=true;
   } 
  }


}

void OnCollisionExit2D(Collision2D coll)
{

// Ending contact lets a later drop send the item back to its start, but the placement flag stays
// set.
coll.collider.GetComponent<OrganizeItem>().collision=false;
}
}
