/*
 * Holds a reference to a music-off object and has no behaviour of its own.
 */
using UnityEngine;

public class musicOff : MonoBehaviour 
{
	public GameObject musicOffObject;

	// Use this for initialization
	void Start () 
	{
				
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
