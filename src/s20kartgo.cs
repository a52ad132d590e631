/*
 * Drives this object through a short scripted move: it slides to x = -3, turns in four quick
 * steps, then moves to op.
 */
using UnityEngine;
public class s20kartgo : MonoBehaviour
{
    private Vector3 op = new Vector3(0.3f,6.9f,-0.7f);
    // Start is called before the first frame update
    void Start()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", -3, "delay", 1.0f, "time", 2, "easetype", iTween.EaseType.easeInOutQuad));
        // Four 0.025 s tweens, 0.025 s apart, step y through -45, 0, 45 and 90 between 1.9 and 2.0
        // s, while the x slide runs until 3.0 s.
        iTween.RotateTo(gameObject, iTween.Hash("y", -45, "delay", 1.9f, "time", 0.025, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(gameObject, iTween.Hash("y", 0, "delay", 1.925f, "time", 0.025, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(gameObject, iTween.Hash("y", 45, "delay", 1.95f, "time", 0.025, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(gameObject, iTween.Hash("y", 90, "delay", 1.975f, "time", 0.025, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(gameObject, iTween.Hash("position", op, "delay", 2.5f, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
