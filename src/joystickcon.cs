/*
 * While a pointer is held on this element, each frame eases joystickballaxis toward a yaw of -175
 * degrees and moves the move object right at 1.5 units per second until its x reaches 3.5.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class joystickcon : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private bool InPress = false;
    private bool btnup = false;
    private GameObject move;
    private GameObject joystick;
    public float smooth = 10.0F;
    public float tiltAngle = 20.0F;

    private void Start()
    {
        this.move = GameObject.Find("move");
        joystick = GameObject.Find("joystickballaxis");
    }




    public void Update()
    {

        if (InPress)
        {

            Quaternion target = Quaternion.Euler(0, -175, 0);
            // Slerp by deltaTime times smooth closes part of the gap each frame; with smooth 10 at
            // 60 fps, that is about a sixth of the remaining angle. On release the rotation stays
            // where it stopped.
            joystick.transform.rotation = Quaternion.Slerp(joystick.transform.rotation, target, Time.deltaTime * smooth);

        }



        if (InPress)
        {
            // The bound is checked before each step, so x can pass 3.5 by up to one frame of
            // movement.
            if (this.move.transform.position.x < 3.5)
            {
                this.move.transform.Translate(Vector3.right * 1.5f * Time.deltaTime);
            }
        }






    }

    public void OnPointerDown(PointerEventData eventData)
    {
        InPress = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        InPress = false;
        btnup = true;
    }



}
