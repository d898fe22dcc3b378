/*
 * Accepts trash dropped into this can: a "trash" object released while touching it is snapped
 * here, destroyed and added to Timer4.count.
 */
using UnityEngine;

public class TrashCan1 : MonoBehaviour {
	public static int i = 0;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionStay2D(Collision2D coll)
	{
		if (coll.collider.gameObject.tag == "trash") {
			coll.collider.GetComponent<Trash>().collision = true;
			// Only a released item counts; one still being dragged just has its flag set.
			if (!coll.collider.GetComponent<Trash>().dragging) {
				coll.collider.gameObject.transform.position = transform.position;
				Destroy (coll.collider.gameObject);
				Timer4.count++;
			}
		}
	}
	
	void OnCollisionExit2D(Collision2D coll)
	{
		coll.collider.GetComponent<Trash>().collision = false;
	}
}
