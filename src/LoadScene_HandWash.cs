/*
 * Positions the next-level button when the hand-washing timer runs out, and loads the WashingFeet
 * scene when it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_HandWash : MonoBehaviour {
	
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(reset1.gameObject.transform.position.x, reset1.gameObject.transform.position.y, reset1.gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
		if (Timer_HandWash.timerBar1.fillAmount == 0f || Timer_HandWash.timeLeft == 0f) {
			// resetCount 1 puts this object at (120, -92.00003) and 0 puts it at (120, -717.0002).
			// Any other value leaves it. z comes from reset1's world position.
			switch (Reset_HandWash.resetCount) {
			case 1:
				pos = reset1.transform.position;
				pos.x = 120f;
				pos.y = -92.00003f;
				transform.localPosition = pos;
				break;
			case 0:
				pos = reset1.transform.position;
				pos.x = 120f;
				pos.y = -717.0002f;
				transform.localPosition = pos;
				break;
			} 
		}
	}
	
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene ("WashingFeet");
	}
}
