/*
 * Accepts toy items dropped on this box: an "items" object released while touching it is snapped
 * here, destroyed and counted in Timer4.count.
 */
using UnityEngine;

public class ToyBox1 : MonoBehaviour {
	public static int i = 0;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionStay2D(Collision2D col)
	{
		if (col.collider.gameObject.tag == "items") {
			col.collider.GetComponent<items> ().collision = true;
			if (!col.collider.GetComponent<items> ().dragging) {
				col.collider.gameObject.transform.position = transform.position;
				Destroy (col.collider.gameObject);
				Timer4.count++;
			}
		}
	}
	
	void OnCollisionExit2D(Collision2D col)
	{
		// Clears the touch flag once the item moves off the box.
		col.collider.GetComponent<items>().collision = false;
	}
}
