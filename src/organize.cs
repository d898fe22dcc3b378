using UnityEngine;
using System.Collections.Generic;

public class organize : MonoBehaviour
{
    private HashSet<GameObject> placed = new HashSet<GameObject>(); // items already counted
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

void OnCollisionStay2D(Collision2D coll)
{
if (coll.collider.gameObject.tag=="organize" && gameObject.GetComponent<OrganizeItem>().tag =="item")
{
    coll.collider.GetComponent<OrganizeItem>().collision=true;
    
    if(!coll.collider.GetComponent<OrganizeItem>().dragging)
   {
       coll.collider.gameObject.transform.position=transform.position;
       if(placed.Add(coll.collider.gameObject)) timer.count++;
   } 
  }
}

void OnCollisionExit2D(Collision2D coll)
{

coll.collider.GetComponent<OrganizeItem>().collision=false;
}


}
