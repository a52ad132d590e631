/*
 * Trades money for lefttimes.LT. Each buy method needs store to cover its cost before it adds its
 * amount, and ltspend takes one away.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class s0chun : MonoBehaviour //충전
{

    int chunw = 2; //시간충전 양    
    int ochunw = 12;
    int mannw = 26;

    int _chunw = -1000; //score 감소 양
    int _ochunw = -5000;
    int _mannw = -10000;
    void Start()
    {

    }
    //충전

    //2회
    public void chunplus()
    {
        // The threshold equals the cost, so store cannot go below zero here; with store at 30000
        // this call leaves 29000 and adds 2 to LT.
        if (s0scoremgr.store >= 1000)
        {
            lefttimes.LT += chunw;
            s0scoremgr.store += _chunw;
        }
    }
    //12회
    public void ochunplus()
    {
        if (s0scoremgr.store >= 5000)
        {
            lefttimes.LT += ochunw;
            s0scoremgr.store += _ochunw;
        }
    }

    //26회
    public void mannplus()
    {
        if (s0scoremgr.store >= 10000)
        {
            lefttimes.LT += mannw;
            s0scoremgr.store += _mannw;
        }
    }
    public void ltspend()
    {
        // Takes one from lefttimes.LT with no check of its current value.
        lefttimes.LT--;
    }
}
