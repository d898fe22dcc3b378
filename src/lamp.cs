/*
 * Serves as the lamp's drop spot. A "lamp"-tagged OrganizeItem released while touching it is
 * snapped here and sets lampBool.
 */
using UnityEngine;

public class lamp : MonoBehaviour 
{
	public static bool lampBool = false;
	// Use this for initialization
	void Start () 
	{
		lampBool = false;
	}
	
	// Update is called once per frame
	void Update () 
	{



	}

	void OnCollisionStay2D(Collision2D coll)
	{
		if (coll.collider.gameObject.tag == "lamp") 
		{
			coll.collider.GetComponent<OrganizeItem>().collision = true;
			if (!coll.collider.GetComponent<OrganizeItem>().dragging) 
			{
				coll.collider.gameObject.transform.position = transform.position;
				// Leaving the spot does not clear lampBool; only Start resets it.
				lampBool = true;
			}
		}
	}
	
	void OnCollisionExit2D(Collision2D coll)
	{
		coll.collider.GetComponent<OrganizeItem>().collision = false;
	}
}
