using UnityEngine;

public class spawner1 : MonoBehaviour
{
    public spawner1()
    {

    }
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
