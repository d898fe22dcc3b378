using UnityEngine;

public class pause : MonoBehaviour
{
public bool pause1;
// Start is called before the first frame update
void Start()
{
pause1=false;
}

// Update is called once per frame
void Update()
{
    
}

public void onPause(){

pause1=!pause1;
if(!pause1)
{
    Time.timeScale=1f;
}
else if(pause1)
{
    Time.timeScale=0f;

}
}
}
