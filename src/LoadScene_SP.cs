/*
 * Moves this object to one of two fixed spots once the socks-pairing round is over, and loads
 * SortingClothesScene when ChangeToScene is called. Each frame Update checks Timer5 and reads
 * reset_SocksPairing.resetCount, which that script's Start sets to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_SP : MonoBehaviour {
    public GameObject reset1;
    private Vector3 originalPosreset, pos;
    void Start () {
        originalPosreset = new Vector3(gameObject.transform.position.x,
                                                 gameObject.transform.position.y,
                                                 gameObject.transform.position.z);
    }
	
	// Update is called once per frame
	void Update () {
        // Timer5 sets timeLeft to 0 on a full match while the bar stays part-filled, so either
        // test ends the round.
        if (Timer5.timerBar1.fillAmount == 0 ||Timer5.timeLeft ==0)
        {
            switch (reset_SocksPairing.resetCount)
            {
                case 1:
                    pos = transform.position;
                    pos.x = 114f;
                    pos.y = -92.00006f;
                    transform.localPosition = pos;
                    break;
                case 0:
                    pos = transform.position;
                    pos.x = 114f;
                    pos.y = -531f;
                    transform.localPosition = pos;

                    break;
            }
        }
    }
    public void ChangeToScene (string sceneToChangeTo)
    {
            SceneManager.LoadScene("SortingClothesScene");
    
    }
}
