/*
 * Holds the lives and stars that every round shares. health starts at the three hearts that
 * FixingCouch_GC shows; the timers only count down while it is at least 1.
 */
using UnityEngine;

public class GameControlScript : MonoBehaviour
{
    public static int health = 3;
    public static int star = 0;
}
