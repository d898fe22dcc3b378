using UnityEngine;
using UnityEngine.SceneManagement;

public class StartButton1 : MonoBehaviour
{
 
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    
    public void ChangeToScene (string sceneToChangeTo)
    {
        SceneManager.LoadScene(sceneToChangeTo);
    }
    
}
