/*
 * Trades score for LT. Each plus method first checks that ScoreManager.score covers a fixed cost;
 * if it does, it adds a set amount to lefttimes.LT and takes the cost off the score.
 */
using UnityEngine;

public class chun : MonoBehaviour
{
    private int chunw = 2;
    private int ochunw = 12;
    private int mannw = 26;
    /// <summary>
    /// Stored as negatives so the methods can add them, and each matches the threshold its method
    /// checks; for example, chunplus at score 1000 adds 2 to LT and leaves the score at 0.
    /// </summary>
    private int _chunw = -1000;
    private int _ochunw = -5000;
    private int _mannw = -10000;

    private void Start()
    {

    }



    public void chunplus()
    {
        if (ScoreManager.score >= 1000)
        {
            lefttimes.LT += chunw;
            ScoreManager.score += _chunw;
        }
    }

    public void ochunplus()
    {
        if (ScoreManager.score >= 5000)
        {
            lefttimes.LT += ochunw;
            ScoreManager.score += _ochunw;
        }
    }

    public void mannplus()
    {
        if (ScoreManager.score >= 10000)
        {
            lefttimes.LT += mannw;
            ScoreManager.score += _mannw;
        }
    }

    /// <summary>
    /// Lowers LT by one with no floor, so repeated calls can take it below zero.
    /// </summary>
    public void ltspend()
    {
        lefttimes.LT -= 1;
    }




}
