using UnityEngine;

public class pigrotation : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Spins about z at 30 degrees per second, independent of frame rate.
        transform.Rotate(new Vector3(0.0f, 0.0f, Time.deltaTime * 30));
    }
}
