/*
 * Button handler that loads a named scene, swaps which of two buttons is active, and counts scene
 * changes both in a static field and in PlayerPrefs. On quit it stores the active scene's name and
 * a timestamp.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartButton : MonoBehaviour
{
    public GameObject button1;
    public GameObject button2;
    public static int count;
    public static ulong lastLife = 0;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ChangeToScene(string sceneToChangeTo)
    {
        SceneManager.LoadScene(sceneToChangeTo);
        // LoadScene finishes on a later frame, so these lines still run against the current
        // scene's objects.
        button1.SetActive(false);
        button2.SetActive(true);
        count++;
        // GetInt returns 0 for a missing key, so the first call stores 1.
        PlayerPrefs.SetInt("count", PlayerPrefs.GetInt("count") + 1);
    }
    
    void OnApplicationQuit()
    {
        button1.SetActive(false);
        button2.SetActive(true);
        PlayerPrefs.SetString("START SCREEN", SceneManager.GetActiveScene().name);
        // DateTime ticks are 100-nanosecond units; the value is saved as text because PlayerPrefs
        // has no 64-bit integer setter.
        lastLife = (ulong)System.DateTime.Now.Ticks;
        PlayerPrefs.SetString("Life", lastLife.ToString());
        PlayerPrefs.Save();
    }
}
