/*
 * Moves this object linearly to x -3 and back, 4 s per leg, looping after a 4 s delay.
 */
using UnityEngine;

public class pingpongmove : MonoBehaviour
{




    private void Start()
    {

        iTween.MoveTo(gameObject, iTween.Hash("x", -3f, "time", 4f, "delay", 4f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

    }




}
