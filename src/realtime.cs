/*
 * Runs a saved cooldown on the attached Button with a 100000 ms wait. It uses the PlayerPrefs keys
 * Life and count, shared with the Realtime_area scripts. The button unlocks only when the wait is
 * over and the saved count exceeds 1. While locked, Update shows the remaining time, and quitting
 * stamps the current time into Life.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

using UnityEngine.SceneManagement;

public class realtime : MonoBehaviour
{
ulong lastLife;
Text lifeTimer;
public Button lifeButton;
public int count;
float msToWait =100000;
// Start is called before the first frame update
void Start()
{
// Defaults to now, so the full wait starts from launch when no saved value parses.
lastLife=(ulong)DateTime.Now.Ticks;
if(ulong.TryParse(PlayerPrefs.GetString("Life"),out ulong savedLife)) lastLife=savedLife;

      lifeTimer=GetComponentInChildren<Text>();

      lifeButton=GetComponent<Button>();

       if(PlayerPrefs.GetInt("count")<=1){
               lifeButton.interactable=false;
           }



      if(!isLifeReady()){
               lifeButton.interactable=false;
           }

}

// Update is called once per frame
void Update()
{
if(!lifeButton.IsInteractable()){

    if(isLifeReady()){

     // GetInt gives 0 for a missing key, so without a saved count above 1 the button stays locked
     // even after the wait.
     lifeButton.interactable=PlayerPrefs.GetInt("count")>1;

       return;
    }

     
     ulong timePassed =((ulong)DateTime.Now.Ticks - lastLife);

     ulong msPassed = timePassed /TimeSpan.TicksPerMillisecond;

     // Example: 40000 ms passed gives (100000 - 40000) / 1000 = 60 s, which is shown as 0h 01m
     // 00s.
     float timeLeft =(msToWait - msPassed)/1000;

      


       string timeSTr=string.Empty;

       // Whole hours come first, are taken out of timeLeft, and the remainder is split into
       // minutes and seconds.
       timeSTr+=((int)timeLeft/3600).ToString()+"h ";
       timeLeft-=((int)timeLeft/3600) *3600;

       timeSTr+=((int) timeLeft/60).ToString("00")+"m ";
       timeSTr+=(timeLeft % 60).ToString("00") + "s ";
       

       lifeTimer.text =timeSTr;
}


}

public void LifeClick()
{
   
   lastLife=(ulong)DateTime.Now.Ticks;
   PlayerPrefs.SetString("Life",lastLife.ToString());

   PlayerPrefs.SetInt("count",PlayerPrefs.GetInt("count")+1);
   lifeButton.interactable=false;

   PlayerPrefs.Save();
}

public bool isLifeReady()
{
     ulong timePassed =((ulong)DateTime.Now.Ticks - lastLife);

      ulong msPassed = timePassed /TimeSpan.TicksPerMillisecond;

      float timeLeft =(msToWait - msPassed)/1000;

      if(timeLeft<0f)
      {
      lifeTimer.text=string.Empty;

      return true;
      }

      else

      return false;



}

void OnApplicationQuit()

{
   // Quitting overwrites Life with the current time, so the next launch restarts the full wait.
   lastLife = (ulong)DateTime.Now.Ticks;

   PlayerPrefs.SetString("Life",lastLife.ToString());

    PlayerPrefs.Save();
}
}
