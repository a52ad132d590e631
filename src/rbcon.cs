/*
 * While a pointer is held on this element, each frame puts redbutton at a fixed position and moves
 * move2 up at 1.5 units per second until its y reaches 7.7.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class rbcon : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private bool btnup = false;
    private int InPress = 0;
    private GameObject move;
    private GameObject redbutton;
    private GameObject b2;
    private float y;
    private float z;

    private void Start()
    {
        this.move = GameObject.Find("move2");
        redbutton = GameObject.Find("redbutton");
        b2 = GameObject.Find("b2");

    }

    private void Update()
    {
        if (InPress == 1) { redbutton.transform.position = new Vector3(1.74f, 3.174f, -3.45f); }

        if (InPress == 1)
        {


            if (this.move.transform.position.y < 7.7f)
            {
                this.move.transform.Translate(Vector3.up * 1.5f * Time.deltaTime);
            }
        }

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        InPress = 1;
    }

    public void OnPointerUp(PointerEventData eventData)
    {

        // Any value other than 1 stops the movement; redbutton stays at the pressed position
        // because nothing here moves it back.
        InPress = 3;
        btnup = true;

    }





}
