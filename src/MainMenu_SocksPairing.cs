/*
 * Places the mainmenu object at one of two fixed spots when the socks-pairing round ends, and
 * loads the SELECT AREA scene from ChangeToScene. Update polls Timer5 every frame and picks the y
 * value, -92.00003 or -531, from reset_SocksPairing.resetCount.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu_SocksPairing : MonoBehaviour {
    public GameObject mainmenu;
    private Vector3 originalPosreset, pos;
    void Start () {
        originalPosreset = new Vector3(mainmenu.transform.position.x,
                                                 mainmenu.gameObject.transform.position.y,
                                                 mainmenu.gameObject.transform.position.z);
    }
	
	// Update is called once per frame
	void Update () {
        if (Timer5.timerBar1.fillAmount == 0 || Timer5.timeLeft==0)
        {
            // Values other than 0 or 1 leave it in place; while the round stays over, the same
            // position is written again each frame.
            switch (reset_SocksPairing.resetCount)
            {
                case 1:
                    pos = mainmenu.transform.position;
                    pos.x = 0.000005722046f;
                    pos.y = -92.00003f;
                    mainmenu.transform.localPosition = pos;
                    break;
                case 0:
                    pos = mainmenu.transform.position;
                    pos.x = 0.000005722046f;
                    pos.y = -531f;
                    mainmenu.transform.localPosition = pos;


                    break;
            }
        }
    }
    public void ChangeToScene (string sceneToChangeTo)
    {
            SceneManager.LoadScene("SELECT AREA");
    
    }
}
