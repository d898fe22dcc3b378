/*
 * Shows the main-menu button when the fridge round ends, and loads whichever scene the button
 * names when it is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu_Fridge : MonoBehaviour {
	public GameObject mainmenu;
	private Vector3 originalPosreset;
	private Vector3 pos; 
	
	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(mainmenu.transform.position.x, mainmenu.gameObject.transform.position.y, mainmenu.gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
		if (Timer_Fridge.timerBar1.fillAmount == 0f || Timer_Fridge.timeLeft == 0f) {
			// This moves mainmenu. resetCount 1 places it at (-16, -92.00003) and 0 at (-16,
			// -531). Other values leave it unchanged.
			switch (Reset_Fridge.resetCount) {
			case 1:
				pos = mainmenu.transform.position;
				pos.x = -16f;
				pos.y = -92.00003f;
				mainmenu.transform.localPosition = pos;
				break;
			case 0:
				pos = mainmenu.transform.position;
				pos.x = -16f;
				pos.y = -531f;
				mainmenu.transform.localPosition = pos;
				break;
			} //switch (resetCount)
		}
	}
	
	/// <summary>
	/// Loads the scene named by the caller, so the button's string argument must match a scene
	/// included in the build.
	/// </summary>
	public void ChangeToScene (string sceneToChangeTo){
		SceneManager.LoadScene (sceneToChangeTo);
	}
	
	
}
