/*
 * Once Timer2's round ends, places this object at one of two fixed spots chosen by
 * reset_UndertheBed.resetCount, and loads the SELECT AREA scene from ChangeToScene.
 */
using System.Security.Authentication.ExtendedProtection;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_UB : MonoBehaviour
{

    public GameObject reset1;
    private Vector3 originalPosreset;
    private Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        // Timer2 stops counting after time is out, so this stays true and the spot is reapplied
        // each frame; timeLeft == 0 catches a three-star finish, where the bar keeps its last
        // fill.
        if ((Timer2.timerBar2.fillAmount == 0) || (Timer2.timeLeft == 0))
        {
            switch (reset_UndertheBed.resetCount)
            {
                case 1:
                    pos = transform.position;
                    pos.x = 107;
                    pos.y = -92.00006f;
                    transform.localPosition = pos;
                    break;

                case 0:
                    pos = transform.position;
                    pos.x = 107;
                    pos.y = -531;
                    transform.localPosition = pos;
                    break;
            }
        }
    }

    public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene("SELECT AREA");
    }
}
