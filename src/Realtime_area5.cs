using UnityEngine;
using UnityEngine.UI;

public class Realtime_area5 : MonoBehaviour
{
    ulong lastLife;
    Text lifeTimer;
    public Button lifeButton;
    float msToWait = 300000;//set to 5 minutes
    public static int count;
    void Start() 
    {
        lastLife = (ulong)System.DateTime.Now.Ticks;//retrieve last time player played
        ulong savedLife;
        if (ulong.TryParse(PlayerPrefs.GetString("Life"), out savedLife))
        {
            lastLife = savedLife;
        }
        lifeTimer = GetComponentInChildren<Text>();
        lifeButton = GetComponent<Button>();
        if (PlayerPrefs.GetInt("count") <= 1)
        {
            lifeButton.interactable = false;
        }
        if (!isLifeReady())//if key is not ready then button will not be interactable
        {
            lifeButton.interactable = false;
        }
    }
    void Update() //update for every frame 
    {
        if (!lifeButton.IsInteractable())//if button is not interactable the update timer
        {
           
            lifeButton.interactable = false;//button will not work until timer is 0
            if (isLifeReady())
            {
                lifeButton.interactable = PlayerPrefs.GetInt("count") > 1;
                return;
            }

            ulong diff = ((ulong)System.DateTime.Now.Ticks) - lastLife;//calculating time passed
            ulong msPassed = diff / System.TimeSpan.TicksPerMillisecond;
            float secondLeft= (msToWait - msPassed) / 1000.0f;
         
            string label = string.Empty;
            label+=((int)secondLeft / 3600).ToString() + "h ";//timer in string in terms of hours
            secondLeft -= ((int)secondLeft / 3600) * 3600;
            label+=((int)secondLeft / 60).ToString("00") + "m ";//minutes
            label+=(secondLeft % 60).ToString("00") + "s ";//seconds

            lifeTimer.text = label;
          
        }
    }
      //when life button is clicked set the activeness
    public void LifeClick()
    {
        lastLife = (ulong)System.DateTime.Now.Ticks;
        PlayerPrefs.SetString("Life", lastLife.ToString());
        lifeButton.interactable = false;
        PlayerPrefs.SetInt("count", PlayerPrefs.GetInt("count") + 1);
        PlayerPrefs.Save();
    }
   
    //check to see if timer has ended to return bool
    public bool isLifeReady()
    {
        ulong diff = ((ulong)System.DateTime.Now.Ticks) - lastLife;
        ulong msPassed = diff / System.TimeSpan.TicksPerMillisecond;
        float secondLeft = (msToWait - msPassed) / 1000.0f;
     

        if( secondLeft<0)
        {
            lifeTimer.text = string.Empty;
            return true;
        }
        return false;
    }
    void OnApplicationQuit()//to be stored incase player exits the game
    {
        lastLife = (ulong)System.DateTime.Now.Ticks;
        PlayerPrefs.SetString("Life", lastLife.ToString());
        PlayerPrefs.Save();
    }
}
