/*
 * Positions the next-level button when the grocery-sorting timer Timer7 runs out, and loads
 * CleaningTableScene when it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_SG : MonoBehaviour {
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
		if ( Timer7.timerBar1.fillAmount == 0f || Timer7.timeLeft == 0f) {
			// resetCount 1 puts this object at (110, -92.00006) and 0 puts it at (110, -557).
			// Other values leave it in place. z comes from its own world position.
			switch (Reset_SortingGroceries.resetCount) {
			case 1:
				pos = gameObject.transform.position;
				pos.x = 110f;
				pos.y = -92.00006f;
				transform.localPosition = pos;
				break;
			case 0:
				pos = gameObject.transform.position;
				pos.x = 110f;
				pos.y = -557f;
				transform.localPosition = pos;
				break;
			} 
		}
	}
	
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene ("CleaningTableScene");
}
}
