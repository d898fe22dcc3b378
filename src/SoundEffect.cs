/*
 * Plays the attached AudioSource's current clip, waits for that clip's length in a coroutine, then
 * swaps in otherClip and plays it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SoundEffect : MonoBehaviour
{
    public AudioClip otherClip; 

    void Start()
    {
        StartCoroutine(Sound());
    }


    IEnumerator Sound()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.Play();

        yield return new WaitForSeconds(audio.clip.length);
        audio.clip = otherClip;
        audio.Play();
        
    }
}
