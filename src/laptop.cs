/*
 * Serves as the laptop's drop spot. A "laptop"-tagged OrganizeItem released while touching it is
 * snapped here and sets laptopBool.
 */
using UnityEngine;

public class laptop : MonoBehaviour 
{
	public static bool laptopBool = false;
	// Use this for initialization
	void Start () 
	{
		laptopBool = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	void OnCollisionStay2D(Collision2D coll)
	{
		if (coll.collider.gameObject.tag == "laptop") 
		{
			coll.collider.GetComponent<OrganizeItem>().collision = true;
			if (!coll.collider.GetComponent<OrganizeItem>().dragging) 
			{
				coll.collider.gameObject.transform.position = transform.position;
				// Leaving the spot does not clear laptopBool; only Start resets it.
				laptopBool = true;
			}
		}
	}
	
	void OnCollisionExit2D(Collision2D coll)
	{
		coll.collider.GetComponent<OrganizeItem>().collision = false;
	}
}
