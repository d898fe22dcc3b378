/*
 * Moves the next-level button into view once the timer round ends, and loads the bed scene when
 * the button is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_BRPickupToys : MonoBehaviour {
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos; 

	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,gameObject.transform.position.z);
	}
	
	// Update is called once per frame
	void Update () {
		// Fires on an empty bar or on timeLeftBool. Only x and y are set; z comes from the current
		// world position.
		if (timer.timerBar1.fillAmount == 0f ||timer.timeLeftBool == true) {
			 pos = gameObject.transform.position;
				pos.x = 97.99998f;
				pos.y = -92.00006f;
				gameObject.transform.localPosition = pos;
		}
	}
	
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene ("Bedscene");
	}
}
