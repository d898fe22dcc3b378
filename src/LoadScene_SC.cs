/*
 * Positions the next-level button when the clothes-sorting timer Timer6 runs out, and loads
 * FoldingClothes when it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_SC : MonoBehaviour {
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
		if ( Timer6.timerBar1.fillAmount == 0f || Timer6.timeLeft == 0f) {
			// resetCount 1 puts this object at (106, -92.00006) and 0 puts it at (106, -531).
			// Other values leave it in place. z comes from its own world position.
			switch (reset_SortingClothes.resetCount) {
			case 1:
				pos = gameObject.transform.position;
				pos.x = 106f;
				pos.y = -92.00006f;
				transform.localPosition = pos;
				break;
			case 0:
				pos = gameObject.transform.position;
				pos.x = 106f;
				pos.y = -531f;
				transform.localPosition = pos;
				break;
			} 
		}
	}
	
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene ("FoldingClothes");
}
}
