/*
 * Lets the area-select menu open chore scenes by their build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu_SelectArea : MonoBehaviour {

	public Button AreaButton, Area2Button, Area3Button, Area4Button, Area5Button;
	public static int levelPassed = 0;
	//life class
	private ulong lastLife;
	private Text lifeTimer;
		private float msToWait = 5 * 60 * 1000; //5 minutes
	public Button lifeButton;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {


	}

	/// <summary>
	/// level is an index into the build settings scene list, so reordering that list changes which
	/// scene each button opens.
	/// </summary>
	public void levelToLoad(int level) {

		SceneManager.LoadScene (level);

	}
}
