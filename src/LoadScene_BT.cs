/*
 * Positions the next-level button when the brushing-teeth timer runs out, and loads the
 * hand-washing scene when it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_BT : MonoBehaviour {
	
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(reset1.gameObject.transform.position.x, reset1.gameObject.transform.position.y, reset1.gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
		if (Timer_BrushTeeth.timerBar1.fillAmount == 0f || Timer_BrushTeeth.timeLeft == 0f) {
			// resetCount 1 puts this object at (120, -92.00003) and 0 puts it at (120, -717.0002).
			// Any other value leaves it where it is. z is taken from reset1's world position.
			switch (Reset_BrushTeeth.resetCount) {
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
		SceneManager.LoadScene ("WashingHands");
	}
}
