/*
 * Flies the MainCamera object through a two-leg ending shot. s11objchk enables this component at
 * the goal, and that is when Start runs and queues all four tweens.
 */
using UnityEngine;

public class s11ending : MonoBehaviour
{
    GameObject cam;
    private Vector3 op = new Vector3(-10.0f,7.0f,-120.0f);
    private Vector3 op2 = new Vector3(21.0f, -46.0f, -3.0f);
    private Vector3 op3 = new Vector3(20.0f, 45.0f, -190.0f);
    private Vector3 op4 = new Vector3(20.0f, -20.0f, -3.0f);
    // Start is called before the first frame update
    void Start()
    {
        cam = GameObject.Find("MainCamera");
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 6.0f, "delay", 0.5f, "easeType", iTween.EaseType.easeInOutCirc));
        iTween.RotateTo(cam, iTween.Hash("rotation", op2, "time", 5.0f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
        // The 7.5 s delay leaves a one-second hold after the first move ends at 6.5 s.
        iTween.MoveTo(cam, iTween.Hash("position", op3, "time", 15.0f, "delay", 7.5f, "easeType", iTween.EaseType.easeInOutCirc));
        iTween.RotateTo(cam, iTween.Hash("rotation", op4, "time", 5.0f, "delay", 7.5f, "easeType", iTween.EaseType.linear));
    }
}
