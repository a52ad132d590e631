/*
 * Adds 10000 to ScoreManager.score, or sets the saved "stageopen" value to 0 or 12.
 */
using UnityEngine;

public class tempfortest : MonoBehaviour
{
    // Start is called before the first frame update
    public void Start()
    {
        
    }

    public void temperary()
    {
        ScoreManager.score += 10000;
    }
    public void minus()
    {
        // Saves only when the stored value is above 0, so repeated calls write nothing.
        if(PlayerPrefs.GetInt("stageopen") > 0)
        {
            PlayerPrefs.SetInt("stageopen", 0);
            PlayerPrefs.Save();
        }
    }
    public void plus()
    {
        if (PlayerPrefs.GetInt("stageopen") < 12)
        {
            PlayerPrefs.SetInt("stageopen", 12);
            PlayerPrefs.Save();
        }
    }
}
