using UnityEngine;

public class rota : MonoBehaviour
{
    private GameObject cam;
    // Start is called before the first frame update
    void Start()
    {
        cam = GameObject.Find("Main Camera");
    }

    // Update is called once per frame
    void Update()
    {
        // Adds 5 degrees per frame, so the spin speed depends on frame rate.
        cam.transform.Rotate(5, 0, 0);
    }
}
