/*
 * Flies the object named MainCamera through an opening shot with iTween. Four moves end at op4 and
 * five rotations end at op9, each starting at a fixed delay after Start.
 */
using UnityEngine;

public class s12startcam : MonoBehaviour
{

    private GameObject cam;
    private Vector3 op = new Vector3(21, 9, -40);
    private Vector3 op2 = new Vector3(3, 9, -33);
    private Vector3 op3 = new Vector3(0, 9, -8);
    private Vector3 op4 = new Vector3(0, 6, -8);
    
    /// <summary>
    /// op6 to op9 are Euler angles given to RotateTo, and op7 is used twice.
    /// </summary>
    private Vector3 op6 = new Vector3(20, 20, 0);
    private Vector3 op7 = new Vector3(20,290,0);
    private Vector3 op8 = new Vector3(20,30,0);
    private Vector3 op9 = new Vector3(5, 0, 0);
    
    public void Start()
    {
        cam = GameObject.Find("MainCamera");    

        // The moves run 5–8, 8–11 and 11–14 s back to back, then hold for a second before the last
        // move at 15–16 s.
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 3f, "delay", 5f, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(cam, iTween.Hash("position", op2, "time", 3f, "delay", 8f, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(cam, iTween.Hash("position", op3, "time",3f, "delay", 11f, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(cam, iTween.Hash("position", op4, "time", 1f, "delay", 15f, "easeType", iTween.EaseType.linear));

        // The rotations run 6–8, 8–8.5, 8.5–10.5, 11–12.5 and 15–16 s, so none overlaps. The
        // camera swings to y = 290, back to 30, to 290 again, then settles at op9.
        iTween.RotateTo(cam, iTween.Hash("rotation", op6, "time", 2f, "delay", 6f, "easeType", iTween.EaseType.easeOutCubic));
        iTween.RotateTo(cam, iTween.Hash("rotation", op7, "time", 0.5f, "delay", 8f, "easeType", iTween.EaseType.easeOutBack));
        iTween.RotateTo(cam, iTween.Hash("rotation", op8, "time", 2f, "delay", 8.5f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("rotation", op7, "time", 1.5f, "delay", 11f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(cam, iTween.Hash("rotation", op9, "time", 1f, "delay", 15f, "easeType", iTween.EaseType.linear));

    }

}
