/*
 * Shows the saved PlayerPrefs score in the scores Text, refreshing it every frame, and saves
 * PlayerPrefs when the application quits.
 */
using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
    public Text scores;
    public static int number;
    private void Start()
    {
        scores.text = PlayerPrefs.GetInt("score").ToString();
    }
    public static void Scoring1()
    {
        number ++;
    }
    public void Scoring()
    {
        scores.text = GameControlScript.star.ToString();
       

    }
    void Update()
    {
        // Runs each frame, so text written by Scoring is replaced by the next Update.
        scores.text = PlayerPrefs.GetInt("score").ToString();
    }
    public void OnApplicationQuit()//to be stored incase player exits the game
    {
        PlayerPrefs.Save();
    }
}
