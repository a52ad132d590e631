/*
 * Slides "ball" along z at startup, turns the main camera in 5-degree steps on mouse or key input,
 * and makes "aman" copy the camera's rotation.
 */
using UnityEngine;

public class raycasta : MonoBehaviour
{
    private GameObject ball;
    private GameObject aman;
    private GameObject cam;
    // Start is called before the first frame update
    void Start()
    {
        ball = GameObject.Find("ball");
        aman = GameObject.Find("aman");
        cam = GameObject.Find("Main Camera");
        // Tweens only the z coordinate, to -12 over 3 seconds.
        iTween.MoveTo(ball, iTween.Hash("z", -12, "time", 3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
    }

    // Update is called once per frame
    void Update()
    {
        // The rotation is copied before input is read, so a turn made this frame reaches "aman" on
        // the next frame.
        aman.transform.rotation = cam.transform.rotation;
        if (Input.GetMouseButtonDown(0))
        {
            cam.transform.Rotate(5, 0, 0);
            Debug.Log("w pressed");
        }
        if (Input.GetKeyDown("a"))
        {
            cam.transform.Rotate(0, -5, 0);
        }
        if (Input.GetKeyDown("s"))
        {
            cam.transform.Rotate(-5, 0, 0);
        }
        if (Input.GetKeyDown("d"))
        {
            cam.transform.Rotate(0, 5, 0);
        }
    }
}
