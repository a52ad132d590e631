/*
 * Opening camera move for MainCamera: it heads to op3 for 5 s, then from 5.1 s moves to op over
 * 3.5 s, while turning to op2 during the first 3 s.
 */
using UnityEngine;

public class s11startmove : MonoBehaviour
{
    GameObject cam;
    private Vector3 op = new Vector3(0.0f, 6.5f, -8.0f);
    private Vector3 op3 = new Vector3(5.0f, 40.0f, -13.0f);
    private Vector3 op2 = new Vector3(10.0f, 0.0f, 0.0f);
    // Start is called before the first frame update
    public void Start()
    { 
        cam = GameObject.Find("MainCamera");
        iTween.MoveTo(cam, iTween.Hash("position", op3, "time", 5.0f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 3.5f, "delay", 5.1f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("rotation", op2, "time", 3.0f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
    }

  
}
