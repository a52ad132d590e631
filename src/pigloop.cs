/*
 * Drives a looping back-and-forth walk along the x axis with iTween and lets other code restart it
 * from the current side. Start queues the default loop toward x = -3. s11objchk stops this
 * object's tweens and later calls piggo, which turns the object briefly and then restarts the loop
 * aimed at the opposite side.
 */
using UnityEngine;

public class pigloop : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", -3.0f, "time", 4.0f, "delay", 0.0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(gameObject, iTween.Hash("y", 90.0f, "time", 1.0f, "delay", 3.0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
    }
    public void piggo()
    {
        // The sign of x picks the far side: at x = 1.5 the walk restarts toward -3, and at x = -1
        // it restarts toward +3.
        if (gameObject.transform.position.x > 0.0f)
        {
            iTween.RotateTo(gameObject, iTween.Hash("y", 270.0f, "time", 0.2f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(gameObject, iTween.Hash("x", -3.0f, "time", 4.0f, "delay", 0.0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(gameObject, iTween.Hash("y", 90.0f, "time", 1.0f, "delay", 3.0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        }
        else
        {
            iTween.RotateTo(gameObject, iTween.Hash("y", 90.0f, "time", 0.2f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(gameObject, iTween.Hash("x", 3.0f, "time", 4.0f, "delay", 0.0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(gameObject, iTween.Hash("y", 270.0f, "time", 1.0f, "delay", 3.0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        }

    }
}
