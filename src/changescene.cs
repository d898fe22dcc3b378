/*
 * Once the Timer_Fridge bar is empty, moves this object to a fixed local position on every frame.
 * It also loads whichever scene name a button passes in.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene : MonoBehaviour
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
        if (Timer_Fridge.timerBar1.fillAmount == 0)
        {
            pos = transform.position;
            pos.x = 97.99998f;
            pos.y = -92.00006f;
            transform.localPosition = pos;
        }

    }
    public void ChangeToScene(string sceneToChangeTo)
    {
        
            // The name must match a scene included in the build.
            SceneManager.LoadScene(sceneToChangeTo);
       
    }

}
