/*
 * Any object entering this trigger loses its tweens, jumps to a fixed point and turns -120 degrees
 * about y.
 */
using UnityEngine;

public class s999returner : MonoBehaviour
{
    void Start()
    {
        
    }

    void OnTriggerEnter(Collider col)
    {
        iTween.Stop(col.gameObject);
        col.gameObject.transform.position = new Vector3(40.6f, 1, 5.5f);
        col.gameObject.transform.Rotate(0, -120, 0);
    }
}
