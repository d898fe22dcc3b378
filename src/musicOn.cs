using UnityEngine;

public class musicOn : MonoBehaviour
{
    public GameObject musicOnObject;
    public GameObject MusicOffObject;

    // Start is called before the first frame update
    void Start()
    {
        musicOnObject.SetActive(true);
        MusicOffObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void MusicOn()
    {
        MusicOffObject.SetActive(true);
        musicOnObject.SetActive(false);
    }

    public void MusicOff()
    {
        musicOnObject.SetActive(true);
        MusicOffObject.SetActive(false);
    }


}
