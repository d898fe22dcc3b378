/*
 * Drives a video panel and a pause toggle by showing and hiding assigned objects and writing the
 * static gamePaused flag on each listed timer class. playVideo and play1 set every flag, while
 * playVideoBack and pause1 clear every flag. Timer_Organizing runs its countdown only while its
 * flag is true, so these handlers decide when that round's time drains.
 */
using UnityEngine;

public class Play : MonoBehaviour
{
public GameObject playButton;
private static Vector3 originalPosreset;
private static Vector3 pos;
public GameObject playButtonBack ;
public static  bool playBool;
public GameObject pictures;

public GameObject pauses;
public GameObject play;
// Start is called before the first frame update
void Start()
{
originalPosreset = new Vector3(gameObject.transform.position.x, 
                              gameObject.transform.position.y, 
                              gameObject.transform.position.z);
// The scene starts with the back button hidden and the pictures shown, which is the same state
// playVideoBack restores.
playButtonBack.SetActive(false);
pictures.SetActive(true);

}

// Update is called once per frame
void Update()
{
    
}
public void playVideo(){

pictures.SetActive(false);
playButton.SetActive(false);
playButtonBack.SetActive(true);
// playBool is static and is set only here; playVideoBack leaves it true.
playBool=true;


// The same value goes to every listed timer so that all of them switch together.
timer.gamePaused=true;
timer1.gamePaused=true;
Timer2.gamePaused=true;
Timer3.gamePaused=true;
Timer4.gamePaused=true;
Timer5.gamePaused=true;
Timer6.gamePaused=true;
Timer7.gamePaused=true;

Timer_Organizing.gamePaused=true;
Timer_BrushTeeth.gamePaused=true;
Timer_CleaningTable.gamePaused=true;
Timer_Fridge.gamePaused=true;
Timer_HandWash.gamePaused=true;
Timer_WashFeet.gamePaused=true;
Timer_FoldingClothes.gamePaused=true;
}

public void playVideoBack(){
pictures.SetActive(true);
playButton.SetActive(true);
playButtonBack.SetActive(false);

// playVideoBack writes false to the same timers that playVideo set, in the same order.
timer.gamePaused=false;
timer1.gamePaused=false;
Timer2.gamePaused=false;
Timer3.gamePaused=false;
Timer4.gamePaused=false;
Timer5.gamePaused=false;
Timer6.gamePaused=false;
Timer7.gamePaused=false;

Timer_Organizing.gamePaused=false;
Timer_BrushTeeth.gamePaused=false;
Timer_CleaningTable.gamePaused=false;
Timer_Fridge.gamePaused=false;
Timer_HandWash.gamePaused=false;
Timer_WashFeet.gamePaused=false;
Timer_FoldingClothes.gamePaused=false;
}

public void pause1(){
pauses.SetActive(false);
play.SetActive(true);

// pause1 hides the pauses object, shows play, and clears every timer flag, which gives the same
// flag values as playVideoBack.
timer.gamePaused=false;
timer1.gamePaused=false;
Timer2.gamePaused=false;
Timer3.gamePaused=false;
Timer4.gamePaused=false;
Timer5.gamePaused=false;
Timer6.gamePaused=false;
Timer7.gamePaused=false;

Timer_Organizing.gamePaused=false;
Timer_BrushTeeth.gamePaused=false;
Timer_CleaningTable.gamePaused=false;
Timer_Fridge.gamePaused=false;
Timer_HandWash.gamePaused=false;
Timer_WashFeet.gamePaused=false;
Timer_FoldingClothes.gamePaused=false;

}

/// <summary>
/// play1 is the counterpart of pause1: it swaps the two objects back and sets every flag, as
/// playVideo does.
/// </summary>
public void play1(){
play.SetActive(false);
pauses.SetActive(true);

timer.gamePaused=true;
timer1.gamePaused=true;
Timer2.gamePaused=true;
Timer3.gamePaused=true;
Timer4.gamePaused=true;
Timer5.gamePaused=true;
Timer6.gamePaused=true;
Timer7.gamePaused=true;

Timer_Organizing.gamePaused=true;
Timer_BrushTeeth.gamePaused=true;
Timer_CleaningTable.gamePaused=true;
Timer_Fridge.gamePaused=true;
Timer_HandWash.gamePaused=true;
Timer_WashFeet.gamePaused=true;
Timer_FoldingClothes.gamePaused=true;

}



}
