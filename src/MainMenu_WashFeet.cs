/*
 * Shows the main-menu button at the end of the feet-washing round, and returns to SELECT AREA when
 * it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu_WashFeet : MonoBehaviour {
	public GameObject mainmenu;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(mainmenu.transform.position.x, mainmenu.gameObject.transform.position.y, mainmenu.gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
		if ( Timer_WashFeet.timerBar1.fillAmount == 0f || Timer_WashFeet.timeLeft == 0f) {
			// This moves the assigned mainmenu object. resetCount 1 places it at (6.000002,
			// -92.00003) and 0 at (6.000002, -717.00024). Other values leave it unchanged, and z
			// is kept from its world position.
			switch (Reset_WashFeet.resetCount) {
			case 1:
				pos = mainmenu.transform.position;
				pos.x = 6.000002f;
				pos.y = -92.00003f;
				mainmenu.transform.localPosition = pos;
				break;
			case 0:
				pos = mainmenu.transform.position;
				pos.x = 6.000002f;
				pos.y = -717.00024f;
				mainmenu.transform.localPosition = pos;
				break;
			}  
		}
	}
	
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene ("SELECT AREA");
	}
}
