/*
 * Places the assigned mainmenu object each frame once the organizing timer or its bar reaches
 * zero. x is fixed at -16, and y is -92 when reset_Organizing.resetCount is 1 or -531 when it is
 * 0. A button handler loads the area-select scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu_Organizing : MonoBehaviour
{
public GameObject mainmenu;
private Vector3 originalPosreset;
Vector3 pos;

// Start is called before the first frame update
void Start()

{
originalPosreset = new Vector3(mainmenu.transform.position.x, 
                              mainmenu.gameObject.transform.position.y, 
                              mainmenu.gameObject.transform.position.z);
   
}

// Update is called once per frame
void Update()
{

if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){

switch (reset_Organizing.resetCount)
{
case 1:
       // Only x and y are overwritten, so z comes from the object's world position even though the
       // result is applied as a local position.
       pos = mainmenu.transform.position;
       pos.x=-16f;
       pos.y=-92.00003f;
       mainmenu.transform.localPosition=pos;

       break;
 case 0:
       pos = mainmenu.transform.position;
       pos.x=-16f;
       pos.y=-531f;
       mainmenu.transform.localPosition=pos;

       break;
    
       }  
    }
}

public void ChangeToScene (string sceneToChangeTo)
{

// The scene is named in the call itself.
SceneManager.LoadScene("SELECT AREA");
}
}
