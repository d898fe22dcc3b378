/*
 * When the Timer3 countdown or its bar reaches zero, moves this object to one of two fixed local
 * positions chosen by reset_fixingcouch.resetCount. It also offers a button handler that loads a
 * fixed scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_FC : MonoBehaviour
{

    public GameObject reset1;

    Vector3 originalPosreset;
    Vector3 pos;


    // Start is called before the first frame update
    void Start()
    {
        originalPosreset = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);

    }

    // Update is called once per frame
    void Update()
    {
        if (Timer3.timeLeft == 0 || Timer3.timerBar1.fillAmount == 0)
        {
            switch (reset_fixingcouch.resetCount)
            {
                case 1:
                    // z keeps the world-space value read here, while x and y are written as local
                    // coordinates.
                    pos = transform.position;
                    pos.x = 120f;
                    pos.y = -92.00006f;
                    transform.localPosition = pos;
                    break;

                case 0:
                    pos = transform.position;
                    pos.x = 120f;
                    pos.y = -717.0002f;
                    transform.localPosition = pos;
                    break;
            }
        }

    }
    /// <summary>
    /// The argument is not used; the scene name is fixed.
    /// </summary>
    public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene("LivingRoomPickupTrash");

    }

}
