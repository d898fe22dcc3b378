/*
 * Positions the fridge scene's end-of-round button when Timer_Fridge runs out, and returns to
 * SELECT AREA when it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_Fridge : MonoBehaviour {
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,gameObject.transform.position.z);
	}
	
	// Update is called once per frame
	void Update () {
		if (Timer_Fridge.timerBar1.fillAmount == 0f || Timer_Fridge.timeLeft == 0f) {
			// resetCount 1 puts this object at (97.99998, -92.00006) and 0 puts it at (97.99998,
			// -531). Other values leave it in place. z is kept from its own world position.
			switch (Reset_Fridge.resetCount) {
			case 1:
				pos = gameObject.transform.position;
				pos.x = 97.99998f;
				pos.y = -92.00006f;
				transform.localPosition = pos;
				break;
			case 0:
				pos = gameObject.transform.position;
				pos.x = 97.99998f;
				pos.y = -531f;
				transform.localPosition = pos;
				break;
			} //switch (resetCount)
		}
	}
	
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene ("SELECT AREA");
	}
}
