/*
 * After a 3-second wait, glides "MainCamera" to (0, 6, -9) over 8 seconds while tilting it to 5
 * degrees about x over 3 seconds.
 */
using UnityEngine;

public class s999startcam : MonoBehaviour
{
    private GameObject cam;
    private Vector3 op = new Vector3(0f, 6f, -9f);
    private Vector3 op2 = new Vector3(5f, 0f, 0f);
    // Start is called before the first frame update
    void Start()
    {
        cam = GameObject.Find("MainCamera");
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 8f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(cam, iTween.Hash("rotation", op2, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.linear));
    }
}
