/*
 * Moves this object to one of two fixed local spots each frame once the organizing round's timer
 * or its bar reaches zero. The spot is chosen by reset_Organizing.resetCount. A button handler
 * loads the area-select scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene_OR : MonoBehaviour
{
public GameObject reset1;
private Vector3 originalPosreset;
Vector3 pos;

// Start is called before the first frame update
void Start()
{
originalPosreset = new Vector3(gameObject.transform.position.x, 
                              gameObject.transform.position.y, 
                              gameObject.transform.position.z);
   
}

// Update is called once per frame
void Update()
{



if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){

switch (reset_Organizing.resetCount)
{
case 1:
       // The world position is copied and then assigned as localPosition, so z carries over from
       // world space while x and y become fixed local values.
       pos = transform.position;
       pos.x=97.99998f;
       pos.y=-92.00006f;
       transform.localPosition=pos;

       break;
 case 0:
       pos = transform.position;
       pos.x=97.99998f;
       pos.y=-531f;
       transform.localPosition=pos;

       break;
    
       }  
    }
}

public void ChangeToScene (string sceneToChangeTo)
{

// The scene name is fixed in this call.
SceneManager.LoadScene("SELECT AREA");
}
}
