/*
 * Drives the on-screen buttons and two popup groups of the stage. Start looks up every object by
 * name, then hides the purchase items, the pause menu and both b1 and b2. It then starts a
 * half-second poll that brings b1 back whenever the move object sits at x -3.58 or less and
 * lefttimes.LT is above zero. Pressing b1 swaps it for b2 and straightens the joystick, and
 * pressing b2 hides it and puts redbutton at a fixed point. The other public methods only show or
 * hide their groups.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class s0btncon : MonoBehaviour
{
    GameObject move;
    GameObject b1;
    GameObject b2;
    GameObject joystick;             
    GameObject redbutton;


    GameObject chun;
    GameObject ochun;
    GameObject mann;

    GameObject scoretext2;
    GameObject menu2;
    GameObject restart;
    GameObject lobby;

    public float smooth = 10.0f;
    public float tiltAngle = 20.0f;
    void Start()
    {
        // GameObject.Find returns only active objects, so every reference is taken here before the
        // SetActive(false) calls below. A name that is missing leaves null, and the matching
        // SetActive then throws.
        b1 = GameObject.Find("b1");
        b2 = GameObject.Find("b2");
        move = GameObject.Find("move");
        joystick = GameObject.Find("joystickballaxis");
        redbutton = GameObject.Find("redbutton");

        chun = GameObject.Find("chun");
        ochun = GameObject.Find("ochun");
        mann = GameObject.Find("mann");

        scoretext2 = GameObject.Find("scoretext2");
        menu2 = GameObject.Find("menu2");
        restart = GameObject.Find("restart");
        lobby = GameObject.Find("lobby");

        chun.SetActive(false);
        ochun.SetActive(false);
        mann.SetActive(false);
        scoretext2.SetActive(false);
        restart.SetActive(false);
        lobby.SetActive(false);
        menu2.SetActive(false);
        b1.SetActive(false);
        b2.SetActive(false);

        StartCoroutine(buttoncon());
    }
    IEnumerator buttoncon()
    {
        int count = 0;
        while (count < 10000)
        {
            yield return new WaitForSeconds(0.5f);
            // b1 is switched on only here, so after b1kill hides it, it returns on the next 0.5 s
            // tick if the condition still holds.
            if (move.transform.position.x <= -3.58f && lefttimes.LT > 0)
            {
                b1.SetActive(true);
                

            }
            

        }
    }

    public void b1kill()
    {
        b1.SetActive(false);
        b2.SetActive(true);
        joystick.transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void b2kill()
    {
        b2.SetActive(false);
        redbutton.transform.position = new Vector3(1.74f, 3.193f, -3.457f);
    }

    public void scoremenu()
    {
        scoretext2.SetActive(true);
        chun.SetActive(true);
        ochun.SetActive(true);
        mann.SetActive(true);
      
    }
    public void scoremenuoff()
    {
        chun.SetActive(false);
        ochun.SetActive(false);
        mann.SetActive(false);
        scoretext2.SetActive(false);
       

    }
    public void menuon()
    {
        menu2.SetActive(true);
        restart.SetActive(true);
        lobby.SetActive(true);
       

    }
    public void menuoff()
    {
        menu2.SetActive(false);
        restart.SetActive(false);
        lobby.SetActive(false);
       

    }


   



}
