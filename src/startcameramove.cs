/*
 * After 3.5 seconds, moves "MainCamera" to (0, 5.3, -8) and brings its rotation to zero, both over
 * 3 seconds.
 */
using UnityEngine;

public class startcameramove : MonoBehaviour
{
    private GameObject cam;
    private Vector3 op = new Vector3(0f, 5.3f, -8f);
    private Vector3 op2 = new Vector3(0f, 0f, 0f);
    // Start is called before the first frame update
    public void Start()
    {
        cam = GameObject.Find("MainCamera");
        // easeInBack pulls slightly backward before heading toward the target.
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 3f, "delay", 3.5f, "easeType", iTween.EaseType.easeInBack));
        iTween.RotateTo(cam, iTween.Hash("rotation", op2, "time", 3f, "delay", 3.5f, "easeType", iTween.EaseType.linear));
    }
}
