/*
 * Moves the crosspoint upward while this UI element is held. Pointer down sets InPress to 1, which
 * Update reads each frame; pointer up sets it to 3, which stops the motion.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class s25rbcon : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    bool btnup;
    bool signal;
    int InPress;
    GameObject crosspoint, redbutton, b2;
    float y, z;

    // Start is called before the first frame update
    void Start()
    {
        crosspoint = GameObject.Find("crosspoint");
        redbutton = GameObject.Find("redbutton");
        b2 = GameObject.Find("b2");
    }

    // Update is called once per frame
    void Update()
    {
        if(InPress == 1)
        {
            redbutton.transform.position = new Vector3(1.74f, 3.174f, -3.45f);
        }
        if(InPress == 1)
        {
            // Rises 6 units per second and stops once y reaches 25, though the last frame's step
            // can carry it slightly past.
            if(crosspoint.transform.position.y<25)
            {
                crosspoint.transform.Translate(Vector3.up * 6 * Time.deltaTime);
            }
            
        }
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        InPress = 1;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        InPress = 3;
        btnup = true;     
     
    }

}
