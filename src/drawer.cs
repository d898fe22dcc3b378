/*
 * Destroys the assigned drawer objects on request and records each removal in static flags.
 */
using UnityEngine;

public class drawer: MonoBehaviour 
{
	public static bool drawerCount = false;
	public static bool drawerCount1 = false;
	public GameObject drawerObject;
	public GameObject gameObject1;

	// Use this for initialization
	void Start () 
	{
		// Static fields survive scene loads, so Start clears both flags for each new round.
		drawerCount = false;
		drawerCount1 = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	public void DrawerDestroy()
	{
		// Unity's bool check is false for an unassigned or already destroyed object, so a repeat
		// call changes nothing.
		if (drawerObject) 
		{
			Destroy (drawerObject);
			drawerCount = true;
		}

		if (gameObject1) 
		{
			Destroy (gameObject1);
			drawerCount1 = true;
		}
	}
}
