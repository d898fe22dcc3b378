/*
 * Works the same as BackButton: it loads the scene named by its string argument.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackButtonExit : MonoBehaviour
{
    public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene(sceneToChangeTo);
    }
}
