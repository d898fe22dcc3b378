/*
 * Owns the static resetCount that the other Organizing scripts switch on, and places the reset
 * button at round end. resetCount 1 puts the button at x -133, y -92, and 0 puts it at y -531.
 * resetscene reloads the active scene, which reruns each Start, and this Start sets resetCount
 * back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class reset_Organizing : MonoBehaviour
{
public GameObject reset1;
private Vector3 originalPosreset;
Vector3 pos;
// Start is called before the first frame update
void Start()
{
originalPosreset = new Vector3(reset1.transform.position.x, 
                              reset1.gameObject.transform.position.y, 
                              reset1.gameObject.transform.position.z);
     // Reloading resets this to 1, which selects the raised positions in every script that
     // switches on it.
     resetCount=1;
     
}

// Update is called once per frame
void Update()
{
    if(Timer_Organizing.timeLeft==0 || Timer_Organizing.timerBar1.fillAmount==0){

switch (resetCount)
{
 case 1:
       pos = reset1.transform.position;
       pos.x=-133f;
       pos.y=-92.00003f;
       reset1.transform.localPosition=pos;

       break;
 case 0:
       pos = reset1.transform.position;
       pos.x=-133f;
       pos.y=-531;
       reset1.transform.localPosition=pos;

       break;
    
 

       }  
    }
}


/// <summary>
/// Starts at 0 but is set to 1 by Start, so it reads 1 after load until something writes it.
/// </summary>
public static int resetCount=0;

public void resetscene(){
string currentScene = SceneManager.GetActiveScene().name;
// Reloading by the active scene's own name restarts the same round.
SceneManager.LoadScene(currentScene);

}

}
