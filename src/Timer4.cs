/*
 * Counts down a chore round and scores it. While GameControlScript.health is at least 1 and
 * gamePaused is true, each frame drains timeLeft into the shared timerBar1 fill. It also turns
 * count, which the drop zones raise, into stars and a saved score. Button scripts read these
 * statics to spot the end of the round.
 */
using UnityEngine;
using UnityEngine.UI; 

public class Timer4 : MonoBehaviour {
	/// <summary>
	/// Static fields outlive a scene load, so Start zeroes count at the beginning of each round.
	/// </summary>
	public static int star, count; //to track count in total
	public static Image timerBar1;
	public float maxTime = 20f;
	public static float timeLeft;
	public static bool gamePaused;
	public static bool timeLeftBool;

	public static int health=0;
	public AudioSource VeryGood;
	// Use this for initialization
	void Start () {
		timerBar1 = GetComponent<Image> ();
		timeLeft = maxTime;
		count = 0;
		GameControlScript.star = 0;
		gamePaused = false;
		this.VeryGood = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {

		if (GameControlScript.health >= 1) {
			health = GameControlScript.health;
			star = GameControlScript.star;
			if (gamePaused) {
				if (timeLeft > 0f) {
					timeLeft -= Time.deltaTime;
					// Example: 5 s left of 20 gives 0.25. Image clamps a negative result to 0, so
					// the frame that overshoots leaves the bar empty.
					timerBar1.fillAmount = timeLeft / maxTime;
					if (!gamePaused) {
						timerBar1.fillAmount = Time.deltaTime;
					}

					// Setting timeLeft to 0 ends the round: from the next frame on, the timeLeft >
					// 0 check skips this block.
					if (count >= 10) {
						GameControlScript.star += 3;
						timeLeft = 0;
						timeLeftBool = true;
						VeryGood.Play ();
						PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score") + 1);
					}

					else if (count >= 8 && timerBar1.fillAmount == 0f) {
						GameControlScript.star = 2;
						PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score") + 1);
					}
					else if (count >= 6 && timerBar1.fillAmount == 0f) {
						GameControlScript.star = 1;
						PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score") + 1);
					}	

					if (count < 4) {
						if (timerBar1.fillAmount == 0f)
							GameControlScript.health--;
					}

				}
			}
		}
	}
}
