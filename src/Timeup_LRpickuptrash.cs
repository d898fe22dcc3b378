/*
 * Moves this button into place once the Timer4 round ends, choosing the spot from
 * reset_LRpickuptrash.resetCount.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Timeup_LRpickuptrash : MonoBehaviour {
	public GameObject reset1;
	private Vector3 originalPosreset;
	private Vector3 pos;

	// Use this for initialization
	void Start () {
		originalPosreset = new Vector3(gameObject.transform.position.x,gameObject.transform.position.y,gameObject.transform.position.z); 
	}
	// Update is called once per frame
	void Update () {
		// The fill check catches a countdown that overshot below zero. The exact-zero check
		// catches a round that Timer4 ended by setting timeLeft to 0.
		if (Timer4.timeLeft == 0f || Timer4.timerBar1.fillAmount == 0f){
			switch(reset_LRpickuptrash.resetCount){
			case 1:
				pos = gameObject.transform.position;
				pos.x = 0f;
				pos.y = 0f;
				gameObject.transform.localPosition = pos;
				break;
			case 0:
				pos = gameObject.transform.position;
				pos.x = -8.000018f;
				pos.y = -455f;
				gameObject.transform.localPosition = pos;
				break;
			}
		}
	}
}
