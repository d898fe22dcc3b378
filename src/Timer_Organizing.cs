/*
 * Counts down the organizing round and grades it into stars. Start resets the static state that
 * the placement scripts poll each frame. Update drains timeLeft, mirrors it in the Image fill, and
 * checks every frame for a full clear. On the frame the bar reaches zero, it checks partial
 * patterns instead. The placement flags come from drawer, penCase, laptop, lamp and
 * trashcanorganizing. The result goes into GameControlScript.star, which the Star_tu scripts
 * compare with 1, 2 and 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer_Organizing : MonoBehaviour
{
/// <summary>
/// Static so that other scripts can test timeLeft == 0 directly. It can end slightly below zero
/// when the last frame overshoots.
/// </summary>
public static float timeLeft;
public float maxTime = 20f;
private string sceneToChangeTo;
/// <summary>
/// Null until Start runs, yet the placement scripts read its fillAmount every frame, so this
/// component must exist in the scene with an Image beside it.
/// </summary>
public static Image timerBar1=null;
public static int count;
public static bool gamePaused = false;

public static bool timeLeftBool = false;

public AudioSource VeryGood;

// Start is called before the first frame update
void Start()
{

  timerBar1 = GetComponent<Image>();
  // Reloading the scene returns the round to full time, zero count, zero stars and unpaused.
  timeLeft = maxTime;
  count=0;
  GameControlScript.star=0;
  gamePaused=false;

  VeryGood = GetComponent<AudioSource>();

}

// Update is called once per frame
void Update()
{
// The countdown and grading run only while gamePaused is true, and Play's handlers flip this flag.
if(gamePaused )
{

  // Once timeLeft is zero or below, nothing here runs again, so grading happens at most once per
  // round. Either the full clear sets timeLeft to 0, or the drain pushes it to zero or past it.
  if (timeLeft > 0)
           {
               timeLeft -= Time.deltaTime;
               // Image clamps fillAmount to 0..1, so an overshoot reads as 0. Example: maxTime 20,
               // timeLeft 0.01 and deltaTime 0.016 give -0.006 and a fill of 0, which lets the
               // partial branches below run on that frame.
               timerBar1.fillAmount = timeLeft / maxTime;

           // A full clear is checked every frame while time remains, so finishing early ends the
           // round at once.
           if((drawer.drawerCount==true && drawer.drawerCount1==true 
                                        && penCase.penBool==true 
                                        && penCase.pencilBool==true 
                                        && penCase.scissorsBool==true 
                                        && laptop.laptopBool==true
                                        && lamp.lampBool==true
                                        && trashcanorganizing.trashCanBool==true)
                            ){ 

                                // Adds 3 stars, then zeroes timeLeft so the placement scripts
                                // react and this block is not entered again. The bar keeps its
                                // last fill.
                                GameControlScript.star+=3;
                                timeLeft=0;
                                timeLeftBool=true;

                                VeryGood.Play();

                                // The saved score rises by one only on a full clear, and GetInt
                                // gives 0 when the key is absent.
                                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")+1);
                             
                                }

                else if(timerBar1.fillAmount==0 && ((drawer.drawerCount==true
                        || drawer.drawerCount1==false)&& penCase.penBool==true 
                        && penCase.penCaseBool==true
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==true
                        && lamp.lampBool==false
                        && trashcanorganizing.trashCanBool==false)
                        ){ 

                                // From here the branches are tried in order, and only the first
                                // match adds stars. Each branch needs the bar at zero, so they are
                                // reached only on the final countdown frame. Pen, pencil and
                                // scissors must all be placed in every branch, and the two drawer
                                // flags are joined by OR.
                                GameControlScript.star+=2;
                                
                                }
                else if(timerBar1.fillAmount==0 && ((drawer.drawerCount==false 
                        || drawer.drawerCount1==true)&& penCase.penBool==true 
                        && penCase.penCaseBool==true
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==false
                        && lamp.lampBool==true
                        && trashcanorganizing.trashCanBool==false)

                            ){ 

                                GameControlScript.star+=2;
                                
                                }

                else if(timerBar1.fillAmount==0 && ((drawer.drawerCount==false 
                        || drawer.drawerCount1==true)
                        && penCase.penBool==true 
                        && penCase.penCaseBool==true
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==false
                        && lamp.lampBool==false
                        && trashcanorganizing.trashCanBool==true)

                            ){ 

                                // In this pattern the trash can must be placed while the laptop
                                // and lamp are not.
                                GameControlScript.star+=2;
                                
                                }

                else if(timerBar1.fillAmount==0 
                    && (drawer.drawerCount==false 
                    || drawer.drawerCount1==true)
                        && penCase.penBool==true 
                        && penCase.penCaseBool==false 
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==true 
                        && lamp.lampBool==false
                        && trashcanorganizing.trashCanBool==true
                            )

                            { 

                                GameControlScript.star+=2;
                                
                                }

            else if(timerBar1.fillAmount==0 
                    && (drawer.drawerCount==true 
                    || drawer.drawerCount1==false)
                        && penCase.penBool==true 
                        && penCase.penCaseBool==false 
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==false 
                        && lamp.lampBool==true
                        && trashcanorganizing.trashCanBool==true
                            )

                            { 

                                GameControlScript.star+=2;
                                
                                }

                else if(timerBar1.fillAmount==0 
                    && (drawer.drawerCount==true 
                    && drawer.drawerCount1==true)
                        && penCase.penBool==true 
                        && penCase.penCaseBool==false 
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==true 
                        && lamp.lampBool==true
                        && trashcanorganizing.trashCanBool==false
                            )

                            { 

                                GameControlScript.star+=2;
                                
                                }
           

            else if(timerBar1.fillAmount==0 && (drawer.drawerCount==true 
            || drawer.drawerCount1==false)&& penCase.penBool==true 
                        && penCase.penCaseBool==true 
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==true 
                        && lamp.lampBool==false
                        && trashcanorganizing.trashCanBool==false
                        ){ 

                                // The one-star patterns come after the two-star ones, so a state
                                // that fits both earns only the earlier 2. If nothing matches,
                                // star stays 0 and no star image appears.
                                GameControlScript.star+=1;

                                }

            else if(timerBar1.fillAmount==0 && (drawer.drawerCount==true 
            || drawer.drawerCount1==false)&& penCase.penBool==true 
                        && penCase.penCaseBool==false
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==false
                        && lamp.lampBool==true
                        && trashcanorganizing.trashCanBool==false
                        ){ 

                                GameControlScript.star+=1;

                                }
            else if(timerBar1.fillAmount==0 && (drawer.drawerCount==true 
            || drawer.drawerCount1==false)&& penCase.penBool==true 
                        && penCase.penCaseBool==false
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==false
                        && lamp.lampBool==false
                        && trashcanorganizing.trashCanBool==true
                        ){ 

                                GameControlScript.star+=1;

                                }

            else if(timerBar1.fillAmount==0 && (drawer.drawerCount==true 
            || drawer.drawerCount1==false)&& penCase.penBool==true 
                        && penCase.penCaseBool==true
                        && penCase.pencilBool==true 
                        && penCase.scissorsBool==true 
                        && laptop.laptopBool==false
                        && lamp.lampBool==false
                        && trashcanorganizing.trashCanBool==false
                        ){ 

                                // Example: drawerCount true, with pen case, pen, pencil and
                                // scissors placed but laptop, lamp and trash can not placed. Every
                                // earlier branch fails, so the round ends with 1 star.
                                GameControlScript.star+=1;

                                }
            }
        }
}
}
