/*
 * Places a time-up panel at the end of a round. Each frame while the organizing bar or remaining
 * time is zero, resetCount 1 moves this object to local (0, 0) and resetCount 0 moves it to x -8,
 * y -455.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Time_up_Organizing : MonoBehaviour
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

if(Timer_Organizing.timerBar1.fillAmount==0 || Timer_Organizing.timeLeft==0){

switch (reset_Organizing.resetCount)
{

case 1:
       // The copied world position keeps its z, but x and y are applied as local coordinates.
       pos = transform.position;
       pos.x=0;
       pos.y=0;
       transform.localPosition=pos;

       break;

case 0:
       pos = transform.position;
       pos.x=-8.000018f;
       pos.y=-455;
       transform.localPosition=pos;

       break;
    
       }
 
    }
        
       
  }
  
}
