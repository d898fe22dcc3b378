/*
 * Handles the third star slot at the end of a round. Once the organizing timer or its bar is zero,
 * the shadow is set to x 103, with y 84 for resetCount 1 or y -355 for 0. The star image covers
 * the shadow's resetCount 1 spot only when GameControlScript.star is 3 or more.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Star_tu_Organizing2 : MonoBehaviour
{
public GameObject starShadow2;
public GameObject starTu2;
private Vector3 originalPosreset;
private Vector3 originalPosreset1;
Vector3 pos;
// Start is called before the first frame update
void Start()
{


originalPosreset = new Vector3(starShadow2.transform.position.x, 
                              starShadow2.transform.position.y, 
                              starShadow2.transform.position.z);

originalPosreset1 = new Vector3(starTu2.transform.position.x, 
                              starTu2.transform.position.y, 
                              starTu2.transform.position.z);

   
}

// Update is called once per frame
void Update()
{
    if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){



switch (reset_Organizing.resetCount)
{
case 1:

       // The copied world position keeps its z, but x and y are applied as local coordinates.
       pos = starShadow2.transform.position;
       pos.x=103;
       pos.y=84;
       starShadow2.transform.localPosition=pos;

       break;

case 0:

       pos = starShadow2.transform.position;
       pos.x=103;
       pos.y=-355;
       starShadow2.transform.localPosition=pos;

       break;
    }
 

    if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){
    // Only the full-clear branch in Timer_Organizing adds 3 at once, so this star appears only
    // after that branch runs.
    if(GameControlScript.star>=3)
    {
      
      pos = starTu2.transform.position;
      
                   
      pos.x=103;
      pos.y=84;
      // The star uses the same x and y as the shadow's resetCount 1 spot.
      starTu2.transform.localPosition=pos;
    }

   
      
    }
        
       
  }
}
}
