/*
 * Handles the second star slot at the end of a round. Once the organizing timer or its bar is
 * zero, the shadow is set to x -20, with y 84 for resetCount 1 or y -355 for 0. The star image is
 * moved onto the shadow's resetCount 1 spot only when GameControlScript.star is at least 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Star_tu_Organizing1 : MonoBehaviour
{
public GameObject starShadow1;
public GameObject starTu1;
private Vector3 originalPosreset;
private Vector3 originalPosreset1;
Vector3 pos;
// Start is called before the first frame update
void Start()
{


originalPosreset = new Vector3(starShadow1.transform.position.x, 
                              starShadow1.transform.position.y, 
                              starShadow1.transform.position.z);

originalPosreset1 = new Vector3(starTu1.transform.position.x, 
                              starTu1.transform.position.y, 
                              starTu1.transform.position.z);

   
}

// Update is called once per frame
void Update()
{
    if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){


switch (reset_Organizing.resetCount)
{
case 1:

       // The copied world position keeps its z, but x and y are applied as local coordinates.
       pos = starShadow1.transform.position;
       pos.x=-20.00002f;
       pos.y=84;
       starShadow1.transform.localPosition=pos;

       break;

case 0:

       pos = starShadow1.transform.position;
       pos.x=-20.00002f;
       pos.y=-355;
       starShadow1.transform.localPosition=pos;

       break;
    }
 

    if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){
    // With a threshold of 2, a 1-star round leaves this slot showing only its shadow.
    if(GameControlScript.star>=2)
    {
      
      pos = starTu1.transform.position;
      
                   
      pos.x=-20.00002f;
      pos.y=84;
      // The star uses the same x and y as the shadow's resetCount 1 spot.
      starTu1.transform.localPosition=pos;
    }

   
      
    }
        
       
  }
}
}
