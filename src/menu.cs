/*
 * Moves reset1 to (-16, -92.00003) once the timer bar is empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class menu : MonoBehaviour {

	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos;

	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(reset1.transform.position.x, reset1.transform.position.y,reset1.transform.position.z);
	}
	
	// Update is called once per frame
	void Update () {
		// This reads only the fill, so it sets the position again on every frame after the bar
		// reaches zero.
		if (timer.timerBar1.fillAmount == 0f) {
			pos = reset1.transform.position;
			pos.x = -16f;
			pos.y = -92.00003f;
			reset1.transform.localPosition = pos;
		}
	}
	
	
	

}
