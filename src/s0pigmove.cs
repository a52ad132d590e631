/*
 * Plays pig2's short appearance. It slides to x -6 over 3 s, then leaves for x -30 from 4 s to 7
 * s, while pig2head turns to op at 0.5 s and to op2 at 3 s. Start runs the first time this
 * component's object is active, so the timing counts from that moment.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;
public class s0pigmove : MonoBehaviour
{
    GameObject pig2;
    GameObject ph;
    /// <summary>
    /// Euler angles for the head: op is used by the early half-second turn and op2 by the late 0.3
    /// s one.
    /// </summary>
    Vector3 op = new Vector3(-30, 200, 0);
    Vector3 op2 = new Vector3(-5, 270, 0);

    void Start()
    {
        pig2 = GameObject.Find("pig2");
        ph = GameObject.Find("pig2head");

        iTween.MoveTo(pig2, iTween.Hash( //noryuksang pig1
                   "x", -6f,
                   "time", 3f,
                   "delay", 0f,
                   "easeType", iTween.EaseType.easeOutQuart
                         ));
        iTween.MoveTo(pig2, iTween.Hash( //noryuksang pig2
                 "x", -30f,
                 "time", 3f,
                 "delay", 4f,
                 "easeType", iTween.EaseType.easeInOutQuad
                       ));

        iTween.RotateTo(ph, iTween.Hash( //noryuksang pig head
                     "rotation", op,
                    "time", 0.5f,
                    "delay", 0.5f,
                    "easeType", iTween.EaseType.linear
                          ));
        iTween.RotateTo(ph, iTween.Hash( //noryuksang pig head
                     "rotation", op2,
                    "time", 0.3f,
                    "delay", 3f,
                    "easeType", iTween.EaseType.linear
                          ));
    }


}
